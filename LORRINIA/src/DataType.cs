namespace LORRINIA.Src
{
    /// <summary>
    /// Data types of device parameters.
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// The numeric values are fixed explicitly, so reordering the members does not change
        /// stored or exchanged codes.
        /// </summary>
        UInt = 0,
        Float = 1,
        Boolean = 2,
        String = 3,
        Octets = 4,
        // Names the views use for the same types.
        INT32 = UInt,
        ULONG = UInt,
        UNSIGNED_INT = UInt,
        VT_BSTR = String,
        DTG_FLOAT = Float,
    }
}
