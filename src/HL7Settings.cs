/*
 * Carries the HL7 on/off and polling flags and the results trigger text as a serializable set of
 * properties with no logic of its own.
 */
using System;

namespace Obtedex.HL7.HL7Encore.DataContainers
{
    [Serializable]
    public class HL7Settings
    {
        /// <summary>
        /// Fields that are never assigned keep their defaults, so a new instance has every flag
        /// false and ResultsTrigger null.
        /// </summary>
        private bool _hl7Enabled;
        private string _resultsTrigger;
        private bool _onlyActiveOrders;
        private bool _pollForPrescriptions;
        private bool _pollForComplianceData;

        public bool HL7Enabled
        {
            get { return _hl7Enabled; }
            set { _hl7Enabled = value; }
        }
        public string ResultsTrigger
        {
            get { return _resultsTrigger; }
            set { _resultsTrigger = value; }
        }
        public bool OnlyActiveOrders
        {
            get { return _onlyActiveOrders; }
            set { _onlyActiveOrders = value; }
        }
        public bool PollForPrescriptions
        {
            get { return _pollForPrescriptions; }
            set { _pollForPrescriptions = value; }
        }
        public bool PollForComplianceData
        {
            get { return _pollForComplianceData; }
            set { _pollForComplianceData = value; }
        }
    }
}
