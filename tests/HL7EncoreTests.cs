/*
 * xUnit tests that pass settings and orders through a BinaryFormatter round trip via a shared
 * helper, then check which HL7Order field differences its equality ignores.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Encore.DataContainers;
using Obtedex.HL7.HL7Encore.DataContainers;
using Xunit;

public class HL7EncoreTests
{
    private static T RoundTrip<T>(T value)
    {
        var formatter = new BinaryFormatter();
        using (var stream = new MemoryStream())
        {
            formatter.Serialize(stream, value);
            // Rewind so Deserialize reads from the first byte the Serialize call wrote.
            stream.Position = 0;
            return (T)formatter.Deserialize(stream);
        }
    }

    private static HL7Order NewOrder()
    {
        return new HL7Order
        {
            OrderNumber = "ord-1", DeviceID = 3, UnitModeID = 4, Active = true,
            PatientClass = "in", Location = "ward a",
            TransactionTime = new DateTime(2026, 1, 2, 3, 4, 5), EffectiveTime = new DateTime(2026, 2, 3)
        };
    }

    [Fact]
    public void SettingsRoundTrip()
    {
        var read = RoundTrip(new HL7Settings
        {
            HL7Enabled = true, ResultsTrigger = "ORU", OnlyActiveOrders = true,
            PollForPrescriptions = true, PollForComplianceData = true
        });

        Assert.True(read.HL7Enabled && read.OnlyActiveOrders && read.PollForPrescriptions && read.PollForComplianceData);
        Assert.Equal("ORU", read.ResultsTrigger);
    }

    [Fact]
    public void OrderRoundTrip()
    {
        var order = NewOrder();
        // The check below expects UnitModeID to read back as 9 rather than the 4 set in NewOrder,
        // so setting UnitModeGroupID is expected to carry over into UnitModeID.
        order.UnitModeGroupID = 9;
        var read = RoundTrip(order);

        Assert.Equal(InteractionTypes.HL7Order, read.InteractionType);
        Assert.Equal(("ord-1", 3, 9, true, "in", "ward a"),
            (read.OrderNumber, read.DeviceID, read.UnitModeID, read.Active, read.PatientClass, read.Location));
        Assert.Equal(order.TransactionTime, read.TransactionTime);
        Assert.Equal(order.EffectiveTime, read.EffectiveTime);
    }

    [Fact]
    public void OrderEquality()
    {
        // Equality is expected to ignore letter case in OrderNumber and Location and any
        // difference in both times.
        var other = NewOrder();
        other.OrderNumber = "ORD-1";
        other.Location = "WARD A";
        other.TransactionTime = DateTime.MinValue;
        other.EffectiveTime = DateTime.MaxValue;
        Assert.True(NewOrder().Equals(other));
        Assert.True(new HL7Order().Equals(new HL7Order()));

        // A differing Active flag alone must make the orders unequal.
        other.Active = false;
        Assert.False(NewOrder().Equals(other));
        Assert.False(NewOrder().Equals(null));
    }
}
