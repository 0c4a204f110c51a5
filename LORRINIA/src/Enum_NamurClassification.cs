namespace LORRINIA.Src
{
    /// <summary>
    /// NAMUR status classification.
    /// </summary>
    public enum Enum_NamurClassification
    {
        /// <summary>
        /// Values ascend from no status to failure; keep these numbers fixed.
        /// </summary>
        None = 0,
        FunctionCheck = 1,
        OffSpecificatioin = 2,
        Maintenance = 3,
        Failure = 4,
    }
}
