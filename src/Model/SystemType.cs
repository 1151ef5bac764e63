namespace TotalControlLiteConfig.Model
{
    /// <summary>
    /// An entry of the system combo box: an EnumSystemType value
    /// </summary>
    public class SystemType : ListItem
    {
        public SystemType(int id, string name) : base(id, name)
        {
        }
    }
}
