namespace TotalControlLite.Interfaces
{
    /// <summary>
    /// The systems the point of sale can run against. Settings store these values, so they must
    /// stay stable.
    /// </summary>
    public enum EnumSystemType
    {
        QUICK_CLIQ,
        TOTAL_CONTROL,
        TESTING,
        QUICK_CLIQ_TEST_SITE
    }
}
