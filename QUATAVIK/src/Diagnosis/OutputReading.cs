/*
 * Shows live readings of the current outputs, digital outputs and digital input, each refreshed
 * with cycle time 10, and hides the rows the configuration leaves unused. SetAppletItemManagRef
 * registers the view at the seven items in ModeItems and sets the rows once. After that, every
 * change notification on those items re-runs ShowRows on the UI thread. SetStartAlwView must run
 * before RefreshUI.
 */
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Live output readings. Which rows show follows the option cards and output modes, with the
    /// same rules as the parameter dump's output readings.
    /// </summary>
    public sealed class OutputReading : UserControl, IView
    {
        private const string COMPONENT_NAME = "DRAVEVIO DTM Mag_IF-HART->Diagnosis->Output Readings";
        /// <summary>
        /// ShowRows reads exactly these seven items, so a new visibility condition needs its item
        /// added here, or changes to that item never reach the view.
        /// </summary>
        private static readonly string[] ModeItems =
        {
            "PhysicalBlock_optioncardSlot1", "PhysicalBlock_optioncardSlot2", "Coordinator_outputMappingCO2",
            "Coordinator_outputMappingCO3", "Coordinator_digitalOut1Mode", "DigitalOutput_DO2_Mode", "DigitalOutput_DO3_Mode"
        };
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppItemManager;

        private GroupBox grpOutputs;
        private DTGLabelTextUnit txtCurrOut1;
        private DTGLabelTextUnit txtCurrOut2;
        private DTGLabelTextUnit txtCurrOut3;
        private DTGLabelTextUnit txtDO1State;
        private DTGLabelTextUnit txtDO1Frequency;
        private DTGLabelTextUnit txtDO2State;
        private DTGLabelTextUnit txtDO3State;
        private DTGLabelTextUnit txtDIState;

        public OutputReading()
        {
            InitializeComponent();
        }

        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        public void RefreshUI()
        {
            grpOutputs.Text = _objAlwaysView.LoadResString("OUTPUTREADING");
        }

        /// <summary>
        /// Decides each row from the current item values; txtCurrOut1 is never touched and stays
        /// visible. For example, slot1 = 1 with a CO2 mapping of 2 shows txtCurrOut2. With slot1 =
        /// 3, txtDO3State shows only when the DO3 mode is 1, and slot2 = 2 shows txtDIState
        /// whatever slot1 holds.
        /// </summary>
        private void ShowRows()
        {
            uint slot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint slot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            uint do1Mode = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
            txtCurrOut2.Visible = slot1 == 1 && DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO2", false) != 0;
            txtCurrOut3.Visible = slot2 == 1 && DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO3", false) != 0;
            txtDO1State.Visible = do1Mode == 1;
            // DO1 shows its state for mode 1 or its frequency for mode 3, never both; any other
            // mode hides both rows.
            txtDO1Frequency.Visible = do1Mode == 3;
            txtDO2State.Visible = DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_Mode", false) == 1;
            txtDO3State.Visible = (slot1 == 3 || slot2 == 3) && DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_Mode", false) == 1;
            txtDIState.Visible = slot1 == 2 || slot2 == 2;
        }

        #region IView Members

        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications can arrive off the UI thread, so ShowRows is then posted with
            // BeginInvoke, which returns without waiting for it to run.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(ShowRows));
            else
                ShowRows();
            return ViewResult.OK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            bool blnSuccess = true;
            _objAppItemManager = clsAppletItemManager;
            // A failed registration is logged and the loop goes on with the remaining items.
            // ShowRows still runs, and the result is Error if any item failed.
            foreach (string strItem in ModeItems)
            {
                int intHandle = -1;
                if (_objAppItemManager.fncRegisterViewAtAppletItem(strItem, false, lViewHandle, ref intHandle, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to register " + strItem);
                    blnSuccess = false;
                }
            }
            ShowRows();
            return blnSuccess ? ViewResult.OK : ViewResult.Error;
        }

        #endregion

        private void InitializeComponent()
        {
            this.grpOutputs = new GroupBox();
            this.txtCurrOut1 = PageControls.Text("txtCurrOut1", "Curr.Out 31/32", "CurrentOutput_currOut1ProcessValueMilliAmp", "mA", 16, 22, true, 10);
            this.txtCurrOut2 = PageControls.Text("txtCurrOut2", "Curr.Out V1/V2", "CurrentOutput_currOut2ProcessValueMilliAmp", "mA", 16, 48, true, 10);
            this.txtCurrOut3 = PageControls.Text("txtCurrOut3", "Curr.Out V3/V4", "CurrentOutput_currOut3ProcessValueMilliAmp", "mA", 16, 74, true, 10);
            this.txtDO1State = PageControls.Text("txtDO1State", "Dig.Out 41/42", "DigitalOutput_DO1_LogicState", "", 16, 100, true, 10);
            this.txtDO1Frequency = PageControls.Text("txtDO1Frequency", "Dig.Out 41/42 Frequency", "DigitalOutput_DO1_Frequency", "Hz", 16, 126, true, 10);
            this.txtDO2State = PageControls.Text("txtDO2State", "Dig.Out 51/52", "DigitalOutput_DO2_LogicState", "", 16, 152, true, 10);
            this.txtDO3State = PageControls.Text("txtDO3State", "Dig.Out V1/V2 State", "DigitalOutput_DO3_LogicState", "", 16, 178, true, 10);
            this.txtDIState = PageControls.Text("txtDIState", "Digital Input State", "DigitalInput_currentState", "", 16, 204, true, 10);
            this.SuspendLayout();
            this.grpOutputs.Controls.Add(this.txtCurrOut1);
            this.grpOutputs.Controls.Add(this.txtCurrOut2);
            this.grpOutputs.Controls.Add(this.txtCurrOut3);
            this.grpOutputs.Controls.Add(this.txtDO1State);
            this.grpOutputs.Controls.Add(this.txtDO1Frequency);
            this.grpOutputs.Controls.Add(this.txtDO2State);
            this.grpOutputs.Controls.Add(this.txtDO3State);
            this.grpOutputs.Controls.Add(this.txtDIState);
            this.grpOutputs.Location = new Point(3, 3);
            this.grpOutputs.Name = "grpOutputs";
            this.grpOutputs.Size = new Size(540, 240);
            this.grpOutputs.Text = "Output Readings";
            this.Controls.Add(this.grpOutputs);
            this.Name = "OutputReading";
            this.Size = new Size(560, 260);
            this.ResumeLayout(false);
        }
    }
}
