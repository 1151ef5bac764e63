namespace TotalControlLite.Model
{
    /// <summary>
    /// The cash drawer part of the settings file
    /// </summary>
    public class CashDrawerSettings
    {
        private int _cashDrawerTypeID;

        /// <summary>
        /// An EnumCashDrawerTypes value
        /// </summary>
        public int CashDrawerTypeID
        {
            get { return _cashDrawerTypeID; }
            set { _cashDrawerTypeID = value; }
        }
    }
}
