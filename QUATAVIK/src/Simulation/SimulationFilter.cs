/*
 * Computes which of the 13 simulation mode positions stay in the limit list of
 * Coordinator_simulationMode, using the device's current item values. It reads the transmitter
 * type, both option card slots, the three digital output modes, the CO2 and CO3 output mappings
 * and the expert diagnosis state. It then sets each position to 1 or 0 and writes the whole array
 * in one call.
 */
using System;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;
using QUATAVIK.Src.VarHandler;

namespace QUATAVIK.Src.Simulation
{
    public sealed partial class Simulation
    {
        /// <summary>
        /// Offers only the simulation modes the transmitter can simulate: the modes its type allows
        /// (as in TransmitterTypeChanged), of those only the ones whose output or input is configured.
        /// </summary>
        private void FilterSimulationMode()
        {
            uint eType = DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", Constants.TRUE);
            // Types 5, 6 and 7 count as integral. An integral transmitter loses positions 5, 7, 8,
            // 11 and 12, whatever else is set.
            bool integral = (ConnectType.INTEGRAL_INPUT == ((ConnectType)eType)) || (ConnectType.INTEGRAL_OUTPUT == ((ConnectType)eType)) || (ConnectType.INTEGRAL_IO == ((ConnectType)eType));
            uint slot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint slot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            uint do1Mode = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
            uint do2Mode = DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_Mode", false);
            uint do3Mode = DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_Mode", false);
            uint co2 = DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO2", false);
            uint co3 = DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO3", false);
            uint expert = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false);

            // Positions 0 to 12 are the simulation modes; 0 (off), the flow modes and Curr.Out 31/32 stay.
            int[] modes = new int[13] { 1, 1, 1, 1, 1, 0, 1, 0, 0, 0, 0, 0, 0 };
            modes[5] = !integral && ExpertDiagnosis.ENABLE == (ExpertDiagnosis)expert ? 1 : 0;
            // Slot 1 must hold the BASE card (1), and CO2 must not be mapped to DISABLE. Position
            // 8 below applies the same test to slot 2 and CO3.
            modes[7] = !integral && Convert.ToUInt32(EnumMeasurementMode.BASE) == slot1 && Convert.ToUInt32(Constants.AreaVelocity.DISABLE) != co2 ? 1 : 0;
            modes[8] = !integral && Convert.ToUInt32(EnumMeasurementMode.BASE) == slot2 && Convert.ToUInt32(Constants.AreaVelocity.DISABLE) != co3 ? 1 : 0;
            modes[9] = 0 != do1Mode && 2 != do1Mode ? 1 : 0;
            // Example: DO1 mode 2 with DO2 mode 4 gives 0, while DO1 mode 1 with DO2 mode 4 gives
            // 1. The DO1 and DO2 positions do not depend on the transmitter type.
            modes[10] = 0 != do2Mode && 2 != do2Mode && !(2 == do1Mode && 4 == do2Mode) ? 1 : 0;
            // Either slot holding the OPTION card (3) is enough, but DO3's mode must also be
            // nonzero.
            modes[11] = !integral && 0 != do3Mode && (Convert.ToUInt32(EnumMeasurementMode.OPTION) == slot1 || Convert.ToUInt32(EnumMeasurementMode.OPTION) == slot2) ? 1 : 0;
            modes[12] = !integral && (Convert.ToUInt32(EnumMeasurementMode.EXTENSION) == slot1 || Convert.ToUInt32(EnumMeasurementMode.EXTENSION) == slot2) ? 1 : 0;
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_simulationMode", modes);
        }
    }
}
