/*
 * Builds an enabled settings object and an active order, writes both in turn into one memory
 * stream with BinaryFormatter, reads them back, and prints the restored fields and whether the
 * restored order equals the original.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Obtedex.HL7.HL7Encore.DataContainers;

var settings = new HL7Settings { HL7Enabled = true, ResultsTrigger = "ORU", OnlyActiveOrders = true };
var order = new HL7Order
{
    OrderNumber = "ORD-1001", DeviceID = 7, UnitModeID = 2, Active = true, PatientClass = "I",
    Location = "Ward 3", TransactionTime = DateTime.Now, EffectiveTime = DateTime.Today
};

var formatter = new BinaryFormatter();
var stream = new MemoryStream();
formatter.Serialize(stream, settings);
formatter.Serialize(stream, order);
// Rewind to the start; without it the first Deserialize would begin at the end of the written
// data.
stream.Position = 0;
// Objects come back in the order they were written, so settings must be read before the order.
var readSettings = (HL7Settings)formatter.Deserialize(stream);
var readOrder = (HL7Order)formatter.Deserialize(stream);

Console.WriteLine($"Settings: HL7Enabled={readSettings.HL7Enabled} ResultsTrigger={readSettings.ResultsTrigger} " +
    $"OnlyActiveOrders={readSettings.OnlyActiveOrders} PollForPrescriptions={readSettings.PollForPrescriptions} " +
    $"PollForComplianceData={readSettings.PollForComplianceData}");
Console.WriteLine($"Order: {readOrder.OrderNumber} device {readOrder.DeviceID} unit mode {readOrder.UnitModeID} " +
    $"active {readOrder.Active} class {readOrder.PatientClass} at {readOrder.Location}");
Console.WriteLine($"Times: {readOrder.TransactionTime:s} / {readOrder.EffectiveTime:s}");
Console.WriteLine($"InteractionType: {readOrder.InteractionType}; equals original: {readOrder.Equals(order)}");
