using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Parameterize
{
    public sealed partial class DigitalOutput
    {
        // Codes of Coordinator_digitalOut1Mode (DO1MODETABLE) and DigitalOutput_DO2/DO3_Mode
        // (E_MODE_DO2), as Simulation.Notifications.cs reads them: 1 logic, 2 pulse, 3 frequency.
        private const uint MODE_LOGIC = 1;
        private const uint MODE_PULSE = 2;
        private const uint MODE_FREQUENCY = 3;
        // Codes of OUTPUTMAPPINGLOGICTABLE: the alarm sources apply only to the alarm action;
        // entries 3 and 4 need batch flow and DensiMass.
        private const uint LOGIC_ACTION_ALARM = 0;
        // Codes of OUTPUTMAPPINGPULSETABLE ("Pulse Mass Flow", "Pulse Volume Flow").
        private const uint PULSE_MASS_FLOW = 0;
        private const uint PULSE_VOLUME_FLOW = 1;
        // Option card id of a digital output card, as in Parameterize.MakeTree.
        private const uint OPTION_CARD_DO = 3;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            grpDigitalOutput1 = new GroupBox();
            grpSetupPulseOutput = new GroupBox();
            grpSetupFrequencyOutput = new GroupBox();
            grpSetupLogicalOutput1 = new GroupBox();
            grpAlarmConfig1 = new GroupBox();
            groupBox1 = new GroupBox();
            grpDigitalOutput2 = new GroupBox();
            grpSetupLogicalOutput2 = new GroupBox();
            grpAlarmConfig2 = new GroupBox();
            grpDigitalOutput3 = new GroupBox();
            grpSetupLogicalOutput3 = new GroupBox();
            grpAlarmConfig3 = new GroupBox();
            lblUnitForMax = new Label();
            lblUnitForMin = new Label();
            lblUnitForPulses = new Label();
            SuspendLayout();

            // Dig.Out 41/42: mode and direction, then one setup group per mode, then the alarm
            // sources of the logic output.
            cboDO1Mode = PageControls.Combo("cboDO1Mode", "MODE", "Coordinator_digitalOut1Mode", 6, 20, 0);
            cboDO1PulseOutputFlow = PageControls.Combo("cboDO1PulseOutputFlow", "DIRECTION_FOR_OUTPUT", "DigitalOutput_DO1_Direction", 6, 46, 1);
            PageControls.PlaceGroup(grpSetupPulseOutput, "grpSetupPulseOutput", "Setup Pulse Output", 6, 75, 690, 152);
            cboDO1PulseOutputValue = PageControls.Combo("cboDO1PulseOutputValue", "OUTPUT_VALUE_PULSE", "Coordinator_outputMappingPulseDO1", 6, 20, 2);
            txtPulsesPerUnit = PageControls.Text("txtPulsesPerUnit", "PULSES_PER_UNIT", "DigitalOutput_DO1_PulseFactor", "", 6, 46, tabIndex: 3, precision: 2);
            txtPulsesPerUnit.MinLimt = "DigitalOutput_DO1_PulseFactor_MIN";
            txtPulsesPerUnit.MaxLimt = "DigitalOutput_DO1_PulseFactor_Max";
            txtPulsesPerUnitMin = PageControls.Text("txtPulsesPerUnitMin", "MIN", "DigitalOutput_DO1_PulseFactor_MIN", "", 6, 72, tabIndex: 4, precision: 2);
            txtPulsesPerUnitMax = PageControls.Text("txtPulsesPerUnitMax", "MAX", "DigitalOutput_DO1_PulseFactor_Max", "", 345, 72, tabIndex: 5, precision: 2);
            txtPulseWidth = PageControls.Text("txtPulseWidth", "PULSE_WIDTH", "DigitalOutput_DO1_PulseWidth", "ms", 6, 98, tabIndex: 6, precision: 2);
            txtPulseWidth.MinLimt = "DigitalOutput_DO1_PulseWidth_MIN";
            txtPulseWidth.MaxLimt = "DigitalOutput_DO1_PulseWidth_Max";
            txtPulseWidthMin = PageControls.Text("txtPulseWidthMin", "MIN", "DigitalOutput_DO1_PulseWidth_MIN", "ms", 6, 124, tabIndex: 7, precision: 2);
            txtPulseWidthMax = PageControls.Text("txtPulseWidthMax", "MAX", "DigitalOutput_DO1_PulseWidth_Max", "ms", 345, 124, tabIndex: 8, precision: 2);
            txtPulsesPerUnit.SetPrecision = 3;
            txtPulsesPerUnitMin.SetPrecision = 3;
            txtPulsesPerUnitMin.ReadOnly = true;
            txtPulsesPerUnitMax.ReadOnly = true;
            txtPulseWidthMin.ReadOnly = true;
            txtPulseWidthMax.ReadOnly = true;
            // The pulses-per-unit fields get their unit ("/" totalizer unit) from PulseOutputValueChanged.
            lblUnitForPulses.Name = "lblUnitForPulses";
            lblUnitForPulses.SetBounds(282, 49, 60, 13);
            lblUnitForMin.Name = "lblUnitForMin";
            lblUnitForMin.SetBounds(282, 75, 60, 13);
            lblUnitForMax.Name = "lblUnitForMax";
            lblUnitForMax.SetBounds(621, 75, 60, 13);
            // The unit labels come first so that they lie above the value fields they sit next to.
            grpSetupPulseOutput.Controls.AddRange(new Control[] { lblUnitForPulses, lblUnitForMin, lblUnitForMax, cboDO1PulseOutputValue, txtPulsesPerUnit, txtPulsesPerUnitMin, txtPulsesPerUnitMax, txtPulseWidth, txtPulseWidthMin, txtPulseWidthMax });
            PageControls.PlaceGroup(grpSetupFrequencyOutput, "grpSetupFrequencyOutput", "Setup Frequency Output", 6, 75, 690, 74);
            cboDO1FrequencyOutputValue = PageControls.Combo("cboDO1FrequencyOutputValue", "OUTPUT_VALUE_FREQUENCY", "Coordinator_outputMappingFreqDO1", 6, 20, 9);
            txtUpperFrequency = PageControls.Text("txtUpperFrequency", "UPPER_FREQUENCY", "DigitalOutput_DO1_MaxFrequency", "Hz", 6, 46, tabIndex: 10, precision: 2);
            grpSetupFrequencyOutput.Controls.AddRange(new Control[] { cboDO1FrequencyOutputValue, txtUpperFrequency });
            PageControls.PlaceGroup(grpSetupLogicalOutput1, "grpSetupLogicalOutput1", "Setup Logic Output", 6, 75, 690, 74);
            cboDO1OutputValueLogic = PageControls.Combo("cboDO1OutputValueLogic", "LOGIC_OUT_ACTION", "Coordinator_outputMappingLogicDO1", 6, 20, 11);
            cboDO1ActiveMode = PageControls.Combo("cboDO1ActiveMode", "ACTIVE_MODE", "DigitalOutput_DO1_LogicActiveState", 6, 46, 12);
            grpSetupLogicalOutput1.Controls.AddRange(new Control[] { cboDO1OutputValueLogic, cboDO1ActiveMode });
            PageControls.PlaceGroup(grpAlarmConfig1, "grpAlarmConfig1", "Alarm Config", 6, 231, 690, 152);
            cboDO1GeneralAlarm = AlarmCombo("cboDO1GeneralAlarm", "GENERAL_ALARM", "DO1_GeneralAlarmBehaviour", 0, 13);
            cboDO1MaxAlarm = AlarmCombo("cboDO1MaxAlarm", "QV_VOLUME_FLOW_MAX", "DO1_QvMaxAlarmBehaviour", 1, 14);
            cboDO1QmMinAlarm = AlarmCombo("cboDO1QmMinAlarm", "QV_VOLUME_FLOW_MIN", "DO1_QvMinAlarmBehaviour", 2, 15);
            cmbEPD1 = AlarmCombo("cmbEPD1", "EPD", "DO1_EPDAlarmBehaviour", 3, 16);
            cmbDOTFE1 = AlarmCombo("cmbDOTFE1", "TFE", "DO1_TFEAlarmBehaviour", 4, 17);
            cmbGasBubble1 = AlarmCombo("cmbGasBubble1", "GAS_BUBBLE", "DO1_GasBubbleAlarmBehaviour", 5, 18);
            cmbConductivity1 = AlarmCombo("cmbConductivity1", "CONDUCTIVITY_LIMITS", "DO1_ConductivityLimitsAlarmBehaviour", 6, 19);
            cmbSnsrTemp1 = AlarmCombo("cmbSnsrTemp1", "SENSOR_TEMPERATURE", "DO1_SensorTempLimitsAlarmBehaviour", 7, 20);
            cmbInHouseTempDO4142 = AlarmCombo("cmbInHouseTempDO4142", "INHOUSE_TEMPERATURE", "DO1_InHouseTempAlarmBehaviour", 8, 21);
            grpAlarmConfig1.Controls.AddRange(new Control[] { cboDO1GeneralAlarm, cboDO1MaxAlarm, cboDO1QmMinAlarm, cmbEPD1, cmbDOTFE1, cmbGasBubble1, cmbConductivity1, cmbSnsrTemp1, cmbInHouseTempDO4142 });
            PageControls.PlaceGroup(grpDigitalOutput1, "grpDigitalOutput1", "Dig.Out 41/42", 3, 3, 702, 390);
            grpDigitalOutput1.Controls.AddRange(new Control[] { cboDO1Mode, cboDO1PulseOutputFlow, grpSetupPulseOutput, grpSetupFrequencyOutput, grpSetupLogicalOutput1, grpAlarmConfig1 });

            // Dig.Out 51/52: logic output only.
            cboDO2Mode = PageControls.Combo("cboDO2Mode", "MODE", "DigitalOutput_DO2_Mode", 6, 20, 22);
            cboDO2OutputFlow = PageControls.Combo("cboDO2OutputFlow", "DIRECTION_FOR_OUTPUT", "DigitalOutput_DO2_Direction", 6, 46, 23);
            PageControls.PlaceGroup(grpSetupLogicalOutput2, "grpSetupLogicalOutput2", "Setup Logic Output", 6, 75, 690, 74);
            cboDO2OutputValueLogic = PageControls.Combo("cboDO2OutputValueLogic", "LOGIC_OUT_ACTION", "Coordinator_outputMappingLogicDO2", 6, 20, 24);
            cboDO2ActiveMode = PageControls.Combo("cboDO2ActiveMode", "ACTIVE_MODE", "DigitalOutput_DO2_LogicActiveState", 6, 46, 25);
            grpSetupLogicalOutput2.Controls.AddRange(new Control[] { cboDO2OutputValueLogic, cboDO2ActiveMode });
            PageControls.PlaceGroup(grpAlarmConfig2, "grpAlarmConfig2", "Alarm Config", 6, 153, 690, 152);
            cboDO2GeneralAlarm = AlarmCombo("cboDO2GeneralAlarm", "GENERAL_ALARM", "DO2_GeneralAlarmBehaviour", 0, 26);
            cboDO2MaxAlarm = AlarmCombo("cboDO2MaxAlarm", "QV_VOLUME_FLOW_MAX", "DO2_QvMaxAlarmBehaviour", 1, 27);
            cboDO2QmMinAlarm = AlarmCombo("cboDO2QmMinAlarm", "QV_VOLUME_FLOW_MIN", "DO2_QvMinAlarmBehaviour", 2, 28);
            cmbEPD2 = AlarmCombo("cmbEPD2", "EPD", "DO2_EPDAlarmBehaviour", 3, 29);
            cmbTFE2 = AlarmCombo("cmbTFE2", "TFE", "DO2_TFEAlarmBehaviour", 4, 30);
            cmbGasBubble2 = AlarmCombo("cmbGasBubble2", "GAS_BUBBLE", "DO2_GasBubbleAlarmBehaviour", 5, 31);
            cmbConductivity2 = AlarmCombo("cmbConductivity2", "CONDUCTIVITY_LIMITS", "DO2_ConductivityLimitsAlarmBehaviour", 6, 32);
            cmbSnsrTemp2 = AlarmCombo("cmbSnsrTemp2", "SENSOR_TEMPERATURE", "DO2_SensorTempLimitsAlarmBehaviour", 7, 33);
            cmbInHouseTempDO5152 = AlarmCombo("cmbInHouseTempDO5152", "INHOUSE_TEMPERATURE", "DO2_InHouseTempAlarmBehaviour", 8, 34);
            grpAlarmConfig2.Controls.AddRange(new Control[] { cboDO2GeneralAlarm, cboDO2MaxAlarm, cboDO2QmMinAlarm, cmbEPD2, cmbTFE2, cmbGasBubble2, cmbConductivity2, cmbSnsrTemp2, cmbInHouseTempDO5152 });
            PageControls.PlaceGroup(grpDigitalOutput2, "grpDigitalOutput2", "Dig.Out 51/52", 3, 397, 702, 312);
            grpDigitalOutput2.Controls.AddRange(new Control[] { cboDO2Mode, cboDO2OutputFlow, grpSetupLogicalOutput2, grpAlarmConfig2 });

            // Dig.Out V1/V2 or V3/V4, on a digital output option card.
            cboDO3Mode = PageControls.Combo("cboDO3Mode", "MODE", "DigitalOutput_DO3_Mode", 6, 20, 35);
            PageControls.PlaceGroup(grpSetupLogicalOutput3, "grpSetupLogicalOutput3", "Setup Logic Output", 6, 49, 690, 74);
            cboDO3LogicOutputAction = PageControls.Combo("cboDO3LogicOutputAction", "LOGIC_OUT_ACTION", "Coordinator_outputMappingLogicDO3", 6, 20, 36);
            cboDO3ActiveMode = PageControls.Combo("cboDO3ActiveMode", "ACTIVE_MODE", "DigitalOutput_DO3_LogicActiveState", 6, 46, 37);
            grpSetupLogicalOutput3.Controls.AddRange(new Control[] { cboDO3LogicOutputAction, cboDO3ActiveMode });
            PageControls.PlaceGroup(grpAlarmConfig3, "grpAlarmConfig3", "Alarm Config", 6, 127, 690, 152);
            cboDO3GeneralAlarm = AlarmCombo("cboDO3GeneralAlarm", "GENERAL_ALARM", "DO3_GeneralAlarmBehaviour", 0, 38);
            cboDO3QmMaxAlarm = AlarmCombo("cboDO3QmMaxAlarm", "QV_VOLUME_FLOW_MAX", "DO3_QvMaxAlarmBehaviour", 1, 39);
            cboDO3QmMinAlarm = AlarmCombo("cboDO3QmMinAlarm", "QV_VOLUME_FLOW_MIN", "DO3_QvMinAlarmBehaviour", 2, 40);
            cmbEPD3 = AlarmCombo("cmbEPD3", "EPD", "DO3_EPDAlarmBehaviour", 3, 41);
            cmbTFE3 = AlarmCombo("cmbTFE3", "TFE", "DO3_TFEAlarmBehaviour", 4, 42);
            cmbGasBubble3 = AlarmCombo("cmbGasBubble3", "GAS_BUBBLE", "DO3_GasBubbleAlarmBehaviour", 5, 43);
            cmbConductivity3 = AlarmCombo("cmbConductivity3", "CONDUCTIVITY_LIMITS", "DO3_ConductivityLimitsAlarmBehaviour", 6, 44);
            cmbSnsrTemp3 = AlarmCombo("cmbSnsrTemp3", "SENSOR_TEMPERATURE", "DO3_SensorTempLimitsAlarmBehaviour", 7, 45);
            cmbInHouseTempDOVxVy = AlarmCombo("cmbInHouseTempDOVxVy", "INHOUSE_TEMPERATURE", "DO3_InHouseTempAlarmBehaviour", 8, 46);
            grpAlarmConfig3.Controls.AddRange(new Control[] { cboDO3GeneralAlarm, cboDO3QmMaxAlarm, cboDO3QmMinAlarm, cmbEPD3, cmbTFE3, cmbGasBubble3, cmbConductivity3, cmbSnsrTemp3, cmbInHouseTempDOVxVy });
            PageControls.PlaceGroup(grpDigitalOutput3, "grpDigitalOutput3", "Dig.Out V1/V2", 3, 713, 702, 286);
            grpDigitalOutput3.Controls.AddRange(new Control[] { cboDO3Mode, grpSetupLogicalOutput3, grpAlarmConfig3 });

            // groupBox1 and its eight combos name no item; the group stays hidden and unbound.
            dtgLblCmbUnit1 = new DTGLblCmbUnit();
            dtgLblCmbUnit2 = new DTGLblCmbUnit();
            dtgLblCmbUnit3 = new DTGLblCmbUnit();
            dtgLblCmbUnit4 = new DTGLblCmbUnit();
            dtgLblCmbUnit5 = new DTGLblCmbUnit();
            dtgLblCmbUnit6 = new DTGLblCmbUnit();
            dtgLblCmbUnit7 = new DTGLblCmbUnit();
            dtgLblCmbUnit8 = new DTGLblCmbUnit();
            PageControls.PlaceGroup(groupBox1, "groupBox1", "", 3, 1003, 702, 10);
            groupBox1.Visible = false;
            groupBox1.Controls.AddRange(new Control[] { dtgLblCmbUnit1, dtgLblCmbUnit2, dtgLblCmbUnit3, dtgLblCmbUnit4, dtgLblCmbUnit5, dtgLblCmbUnit6, dtgLblCmbUnit7, dtgLblCmbUnit8 });

            AutoScroll = true;
            Controls.AddRange(new Control[] { grpDigitalOutput1, grpDigitalOutput2, grpDigitalOutput3, groupBox1 });
            Name = "DigitalOutput";
            Size = new Size(724, 519);
            ResumeLayout(false);
        }

        #endregion

        // Alarm sources sit in two columns: the left one is wider, as InitSize sets.
        private static DTGLblCmbUnit AlarmCombo(string name, string labelTextId, string itemSuffix, int index, int tabIndex)
        {
            DTGLblCmbUnit combo = PageControls.Combo(name, labelTextId, "DiagnosisServices_digitalOut_" + itemSuffix, index % 2 == 0 ? 6 : 400, 20 + index / 2 * 26, tabIndex);
            combo.WidthLabel = 140;
            combo.LeftCombo = 145;
            combo.Size = new Size(index % 2 == 0 ? 390 : 285, 21);
            return combo;
        }

        #region Page logic

        /// <summary>
        /// Setup combos take the left width; the alarm sources use the narrower columns.
        /// </summary>
        private void InitSize()
        {
            foreach (DTGLblCmbUnit combo in new[] { cboDO1Mode, cboDO1PulseOutputFlow, cboDO1PulseOutputValue, cboDO1FrequencyOutputValue, cboDO1OutputValueLogic, cboDO1ActiveMode,
                                                     cboDO2Mode, cboDO2OutputFlow, cboDO2OutputValueLogic, cboDO2ActiveMode, cboDO3Mode, cboDO3LogicOutputAction, cboDO3ActiveMode })
                combo.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            foreach (GroupBox group in new[] { grpAlarmConfig1, grpAlarmConfig2, grpAlarmConfig3 })
            {
                for (int i = 0; i < group.Controls.Count; i++)
                    ((DTGLblCmbUnit)group.Controls[i]).ComboWidth = i % 2 == 0 ? COMBO_WIDTH : COMBO_WIDTH_RIGHTSIDE;
            }
        }

        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // Without a language source the group captions keep their current text.
            if (objAlwaysView == null) return;

            grpDigitalOutput1.Text = objAlwaysView.LoadResString("DIGITALOUTPUT1");
            grpDigitalOutput2.Text = objAlwaysView.LoadResString("DIGITALOUTPUT2");
            // The page is laid out from the current values each time it is shown, not only on changes.
            DigitalOutputMode1Changed(DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false));
            DigitalOutputMode2Changed(DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_Mode", false));
            DigitalOutputMode3Changed(DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_Mode", false));
            PulseOutputValueChanged();
            TfeEnabled();
            OptionCardSlotChanged();
        }

        private void DigitalOutputMode1Changed(uint mode)
        {
            // Only the setup group of the selected mode is shown; off shows none.
            cboDO1PulseOutputFlow.Visible = mode == MODE_PULSE || mode == MODE_FREQUENCY;
            grpSetupPulseOutput.Visible = mode == MODE_PULSE;
            grpSetupFrequencyOutput.Visible = mode == MODE_FREQUENCY;
            grpSetupLogicalOutput1.Visible = mode == MODE_LOGIC;
            Do1LogicOutputActionChanged(DTMHelper.GetUIntObjectValue("Coordinator_outputMappingLogicDO1", false));
        }

        private void DigitalOutputMode2Changed(uint mode)
        {
            cboDO2OutputFlow.Visible = mode != 0 && mode != MODE_LOGIC;
            grpSetupLogicalOutput2.Visible = mode == MODE_LOGIC;
            Do2LogicOutputActionChanged(DTMHelper.GetUIntObjectValue("Coordinator_outputMappingLogicDO2", false));
        }

        private void DigitalOutputMode3Changed(uint mode)
        {
            grpSetupLogicalOutput3.Visible = mode == MODE_LOGIC;
            Do3LogicOutputActionChanged(DTMHelper.GetUIntObjectValue("Coordinator_outputMappingLogicDO3", false));
        }

        // The alarm sources matter only for a logic output that signals alarms.
        private void Do1LogicOutputActionChanged(uint action)
        {
            grpAlarmConfig1.Visible = action == LOGIC_ACTION_ALARM && DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false) == MODE_LOGIC;
        }

        private void Do2LogicOutputActionChanged(uint action)
        {
            grpAlarmConfig2.Visible = action == LOGIC_ACTION_ALARM && DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_Mode", false) == MODE_LOGIC;
        }

        private void Do3LogicOutputActionChanged(uint action)
        {
            grpAlarmConfig3.Visible = action == LOGIC_ACTION_ALARM && DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_Mode", false) == MODE_LOGIC;
        }

        private void DensiMassOnOffChanged(uint densiMassOnOff)
        {
            UpdateLogicActionLimits(densiMassOnOff, DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false));
        }

        private void BatchFlowOnOffChanged(uint batchFlowOnOff)
        {
            UpdateLogicActionLimits(DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false), batchFlowOnOff);
        }

        /// <summary>
        /// Logic action 3 (batch end) needs batch flow and 4 (DensiMass alarm) needs DensiMass,
        /// like the input functions of DigitalInput.
        /// </summary>
        private static void UpdateLogicActionLimits(uint densiMassOnOff, uint batchFlowOnOff)
        {
            int[] logicActions = new int[] { 1, 1, 1, batchFlowOnOff == 0 ? 0 : 1, densiMassOnOff == 0 ? 0 : 1 };
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO1", logicActions);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO2", logicActions);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO3", logicActions);
        }

        private void OptionCardSlotChanged()
        {
            uint optionCardSlot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint optionCardSlot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            // The third output exists only on a digital output card, and never on transmitter
            // type 4 (as in Parameterize.MakeTree); slot 2 names it when both slots hold one.
            grpDigitalOutput3.Visible = (optionCardSlot1 == OPTION_CARD_DO || optionCardSlot2 == OPTION_CARD_DO)
                                        && DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false) != 4;
            if (_objAlwaysView == null) return;
            if (optionCardSlot1 == OPTION_CARD_DO)
                grpDigitalOutput3.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3");
            if (optionCardSlot2 == OPTION_CARD_DO)
                grpDigitalOutput3.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3OPCARD2");
        }

        private void TransmitterTypeChanged()
        {
            OptionCardSlotChanged();
        }

        private void PulseOutputValueChanged()
        {
            // DeviceSetupTransmitter keeps the totalizer unit names in CustomUnit_MassTotalizer
            // and CustomUnit_VolumeTotalizer; the pulse factor counts pulses per that unit.
            uint mapping = DTMHelper.GetUIntObjectValue("Coordinator_outputMappingPulseDO1", false);
            string unit = "pulses";
            if (mapping == PULSE_MASS_FLOW)
                unit = "/" + DTMHelper.GetStringObjectValue("CustomUnit_MassTotalizer", false);
            else if (mapping == PULSE_VOLUME_FLOW)
                unit = "/" + DTMHelper.GetStringObjectValue("CustomUnit_VolumeTotalizer", false);
            lblUnitForPulses.Text = unit;
            lblUnitForMin.Text = unit;
            lblUnitForMax.Text = unit;
        }

        private void FrequencyOutputValueChanged()
        {
            // The upper frequency applies only while a value is mapped; 0 maps none.
            txtUpperFrequency.Enabled = DTMHelper.GetUIntObjectValue("Coordinator_outputMappingFreqDO1", false) != 0;
        }

        private void TfeEnabled()
        {
            // Only the value 1 shows the electrode alarm sources, as on the current outputs.
            bool tfeEnabled = DTMHelper.GetUIntObjectValue("PrimaryCalcs_EPTF_TFElectrodeAvailable", false) == 1;
            cmbDOTFE1.Visible = tfeEnabled;
            cmbTFE2.Visible = tfeEnabled;
            cmbTFE3.Visible = tfeEnabled;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
