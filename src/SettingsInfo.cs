/*
 * Holds one settings record: an id, a vehicle fee, a description and several on/off flags, each a
 * get/set property over a private field with no logic between them.
 */
namespace CampusAutomation
{
    class SettingsInfo
    {
        private string _settingsId;
        public string SettingsId
        {
            get { return _settingsId; }
            set { _settingsId = value; }
        }

        private bool _boardingPointwise;
        public bool BoardingPointwise
        {
            get { return _boardingPointwise; }
            set { _boardingPointwise = value; }
        }

        /// <summary>
        /// Decimal fee with no sign or range check; it reads 0 until assigned.
        /// </summary>
        private decimal _vehicleFee;
        public decimal VehicleFee
        {
            get { return _vehicleFee; }
            set { _vehicleFee = value; }
        }

        /// <summary>
        /// AccountType and CostCentre are bools, so they hold only true or false; like the other
        /// flags here they read false until set.
        /// </summary>
        private bool _accountType;
        public bool AccountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }

        private bool _costCentre;
        public bool CostCentre
        {
            get { return _costCentre; }
            set { _costCentre = value; }
        }

        private bool _dailyWiseAttendance;
        public bool DailyWiseAttendance
        {
            get { return _dailyWiseAttendance; }
            set { _dailyWiseAttendance = value; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

    }//End of class SettingsInfo
}//End of namespace CampusAutomation
