namespace TotalControlLite.Model
{
    /// <summary>
    /// The system part of the settings file
    /// </summary>
    public class SystemSettings
    {
        private int _systemTypeID;

        /// <summary>
        /// An EnumSystemType value
        /// </summary>
        public int SystemTypeID
        {
            get { return _systemTypeID; }
            set { _systemTypeID = value; }
        }
    }
}
