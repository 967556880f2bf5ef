/*
 * Holds one HL7 order as a serializable InteractionData record whose interaction kind is always
 * HL7Order. The properties wrap private fields with no checks, so any value, including null
 * strings, is stored as given. Equals(HL7Order) decides equality by adding order-specific fields
 * to the base comparison.
 */
using System;
using Encore.DataContainers;

namespace Obtedex.HL7.HL7Encore.DataContainers
{
    [Serializable]
    public class HL7Order : InteractionData, IEquatable<HL7Order>
    {
        private string _orderNumber;
        private int _deviceID;
        private int _unitModeID;
        private DateTime _transactionTime;
        private DateTime _effectiveTime;
        private bool _active;
        private string _patientClass;
        private string _location;


        public string OrderNumber
        {
            get { return _orderNumber; }
            set { _orderNumber = value; }
        }

        public int DeviceID
        {
            get { return _deviceID; }
            set { _deviceID = value; }
        }

        public int UnitModeID
        {
            get { return _unitModeID; }
            set { _unitModeID = value; }
        }
        public DateTime TransactionTime
        {
            get { return _transactionTime; }
            set { _transactionTime = value; }
        }

        public DateTime EffectiveTime
        {
            get { return _effectiveTime; }
            set { _effectiveTime = value; }
        }

        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }

        public string PatientClass
        {
            get { return _patientClass; }
            set { _patientClass = value; }
        }

        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        #region MergedMethodologyChanges
        /// <summary>
        /// Reads and writes the same _unitModeID field as UnitModeID, so the two properties are
        /// aliases: setting UnitModeGroupID to 7 makes UnitModeID return 7 as well.
        /// </summary>
        public int UnitModeGroupID
        {
            get { return _unitModeID; }
            set { _unitModeID = value; }
        }
        #endregion

        public override InteractionTypes InteractionType
        {
            get
            {
                return InteractionTypes.HL7Order;
            }
        }

        /// <summary>
        /// Returns true only when the base comparison passes and every listed field matches.
        /// OrderNumber, PatientClass and Location are compared ignoring case, so "ABC" equals
        /// "abc", and two null strings count as equal. TransactionTime and EffectiveTime are not
        /// compared, so orders that differ only in their timestamps are equal.
        /// </summary>
        public bool Equals(HL7Order other)
        {
            if (
                base.Equals(other) &&
                string.Compare(OrderNumber, other.OrderNumber, true) == 0 &&
                DeviceID == other.DeviceID &&
                UnitModeID == other.UnitModeID &&
                Active == other.Active &&
                UnitModeGroupID == other.UnitModeGroupID &&
                string.Compare(PatientClass, other.PatientClass, true) == 0 &&
                string.Compare(Location, other.Location, true) == 0
               )
                return true;

            return false;
        }
    }
}
