namespace TotalControlLiteConfig.Model
{
    /// <summary>
    /// One entry of the system combo box: an EnumSystemType value as ID and the name shown
    /// </summary>
    public class SystemType
    {
        private readonly int _id;
        private readonly string _name;


        #region Constructor

        public SystemType(int id, string name)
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
