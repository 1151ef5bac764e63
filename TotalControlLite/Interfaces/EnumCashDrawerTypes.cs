namespace TotalControlLite.Interfaces
{
    /// <summary>
    /// The ways a cash drawer can be opened. Settings store these values, so they must stay
    /// stable.
    /// </summary>
    public enum EnumCashDrawerTypes
    {
        None,
        OPOS,
        Serial,
        RunFile
    }
}
