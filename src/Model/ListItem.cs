namespace TotalControlLiteConfig.Model
{
    /// <summary>
    /// One entry of a combo box: an enum value as ID, which the settings store, and the name shown
    /// </summary>
    public abstract class ListItem
    {
        private readonly int _id;
        private readonly string _name;


        #region Constructor

        protected ListItem(int id, string name)
        {
            _id = id;
            _name = name;
        }

        #endregion


        #region Properties

        public int ID
        {
            get { return _id; }
        }

        public string Name
        {
            get { return _name; }
        }

        #endregion
    }
}
