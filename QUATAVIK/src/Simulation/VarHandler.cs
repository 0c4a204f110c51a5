namespace QUATAVIK.Src.VarHandler
{
    /// <summary>
    /// Logic level simulated on a digital output (DigitalOutput_DOn_SimulationLogic).
    /// </summary>
    public enum SimulationLogic
    {
        LOW = 0,
        HIGH = 1
    }

    /// <summary>
    /// Card fitted in an option card slot (PhysicalBlock_optioncardSlot1/2).
    /// </summary>
    public enum EnumMeasurementMode
    {
        BASE = 1,
        EXTENSION = 2,
        OPTION = 3
    }

    /// <summary>
    /// Integral transmitter types (PhysicalBlockFEB_transmType).
    /// </summary>
    public enum ConnectType
    {
        INTEGRAL_INPUT = 5,
        INTEGRAL_OUTPUT = 6,
        INTEGRAL_IO = 7
    }

    /// <summary>
    /// Expert diagnosis feature state (PrimaryCalcs_HASH_ExpertDiagnosisEnabledState).
    /// </summary>
    public enum ExpertDiagnosis
    {
        ENABLE = 1
    }
}
