namespace LORRINIA.Src
{
    /// <summary>
    /// Names and values shared by the always-view and the views.
    /// </summary>
    public static class Constants
    {
        public const string SEQUENCE_NAMURCONFIGURATION_DOWNLOAD = "NamurConfiguration_Download";
        public const string WRITE_DIAG_MASKING = "WRITE_DIAG_MASKING";

        /// <summary>
        /// Shadow arguments of the item readers.
        /// </summary>
        public const bool TRUE = true;
        public const bool FALSE = false;

        /// <summary>
        /// Output mapping of a current output; DISABLE means the output is not used.
        /// </summary>
        public enum AreaVelocity
        {
            DISABLE = 0,
        }
    }
}
