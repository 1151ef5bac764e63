namespace TotalControlLiteConfig.Model
{
    /// <summary>
    /// An entry of the card and item reader combo boxes: an EnumReaderInterfaceType value
    /// </summary>
    public class InputReaderType : ListItem
    {
        public InputReaderType(int id, string name) : base(id, name)
        {
        }
    }
}
