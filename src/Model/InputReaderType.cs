namespace TotalControlLiteConfig.Model
{
    /// <summary>
    /// One entry of the card and item reader combo boxes: an
    /// EnumReaderInterfaceType value as ID and the name shown
    /// </summary>
    public class InputReaderType
    {
        private readonly int _id;
        private readonly string _name;


        #region Constructor

        public InputReaderType(int id, string name)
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
