namespace TotalControlLite.Interfaces
{
    /// <summary>
    /// The ways a card or item reader can be connected
    /// </summary>
    public enum EnumReaderInterfaceType
    {
        None,
        HID,
        KeyboardEmulation
    }
}
