namespace TotalControlLiteConfig.Model
{
    /// <summary>
    /// An entry of the cash drawer combo box: an EnumCashDrawerTypes value
    /// </summary>
    public class CashDrawerType : ListItem
    {
        public CashDrawerType(int id, string name) : base(id, name)
        {
        }
    }
}
