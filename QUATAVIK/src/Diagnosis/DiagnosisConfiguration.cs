/*
 * Builds a read-only group of diagnosis values and shows the two DC electrode voltage rows only in
 * expert mode. SetAppletItemManagRef registers the page for changes of the expert state and
 * applies the current state. NotifyChanged reapplies it on each change. RefreshUI needs
 * SetStartAlwView first.
 */
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis values (read only, re-read while shown). The DC electrode voltages are shown only
    /// with expert diagnosis, as in the parameter dump.
    /// </summary>
    public sealed class DiagnosisConfiguration : UserControl, IView
    {
        private const string COMPONENT_NAME = "DRAVEVIO DTM Mag_IF-HART->Diagnosis->Diagnosis Values";
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppItemManager;

        private GroupBox grpValues;
        private DTGLabelTextUnit txtDCVoltageE1;
        private DTGLabelTextUnit txtDCVoltageE2;

        public DiagnosisConfiguration()
        {
            InitializeComponent();
        }

        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        public void RefreshUI()
        {
            grpValues.Text = _objAlwaysView.LoadResString("DIAGVALUES");
        }

        private void ShowExpertValues()
        {
            // Only the value 1 shows the rows; 0 or any other value hides both DC voltage rows.
            bool blnExpert = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false) == 1;
            txtDCVoltageE1.Visible = blnExpert;
            txtDCVoltageE2.Visible = blnExpert;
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
            // Returns Error until SetAppletItemManagRef has stored the manager.
            if (_objAppItemManager == null)
                return ViewResult.Error;
            string strItemName;
            _objAppItemManager.GetItemName(lAppletItemHandle, out strItemName);
            if (strItemName == "PrimaryCalcs_HASH_ExpertDiagnosisEnabledState")
            {
                // Notifications can arrive off the UI thread, so the visibility change is queued
                // onto it with BeginInvoke.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(ShowExpertValues));
                else
                    ShowExpertValues();
            }
            return ViewResult.OK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            int intHandle = -1;
            _objAppItemManager = clsAppletItemManager;
            if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false, lViewHandle, ref intHandle, 0, 0) != GeneralCodes.OK)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to register PrimaryCalcs_HASH_ExpertDiagnosisEnabledState");
                return ViewResult.Error;
            }
            // Applies the current state now, so the rows are right before any change notification
            // arrives.
            ShowExpertValues();
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// Row i goes to column i / 7 and row i % 7, so i = 9 lands at x = 16 + 340 = 356, y = 22 +
        /// 26 * 2 = 74. Column two holds only i = 7..10 in rows 0 to 3, which leaves rows 4 and 5
        /// (y = 126 and 152) for the DC voltage rows.
        /// </summary>
        private void InitializeComponent()
        {
            string[,] values =
            {
                { "Inhouse Temperature", "PrimaryCalcs_InhouseTemp", "degC" },
                { "INHOUSETEMPMAXPEAK", "PrimaryCalcs_InhouseTempMaxPeak", "degC" },
                { "INHOUSETEMPMINPEAK", "PrimaryCalcs_InhouseTempMinPeak", "degC" },
                { "DRIVERCURRENT", "PrimaryCalcs_SxDriverCurrent", "mA" },
                { "SIGNAL_REGION_ON_ADC", "PrimaryCalcs_SignalRegionOnAdc", "%" },
                { "COILDACPRESET", "PrimaryCalcs_CoilCurrentRegulatingDAC", "" },
                { "DCFEEDBACKDAC", "PrimaryCalcs_DcFeedbackDAC", "" },
                { "ADCERRORS", "PrimaryCalcs_ADCErrors", "" },
                { "DEVICERESTARTCOUNT", "PhysicalFEB_restartCounter", "" },
                { "Hi Bridge Bal.", "PrimaryCalcs_LOG_HBridgeBalance", "mA" },
                { "Coil Curr. Tra.", "PrimaryCalcs_LOG_longTermCoilCurrentTransient", "mA" },
            };
            this.grpValues = new GroupBox();
            this.SuspendLayout();
            // Two columns of seven rows, so the page fits the 286 pixels the Diagnosis designer gives it.
            for (int i = 0; i < values.GetLength(0); i++)
                this.grpValues.Controls.Add(PageControls.Text("txtValue" + i, values[i, 0], values[i, 1], values[i, 2], 16 + 340 * (i / 7), 22 + 26 * (i % 7), true, 10));
            this.txtDCVoltageE1 = PageControls.Text("txtDCVoltageE1", "DC Voltage E1", "PrimaryCalcs_DCVoltageE1", "V", 356, 22 + 26 * 4, true, 10);
            this.txtDCVoltageE2 = PageControls.Text("txtDCVoltageE2", "DC Voltage E2", "PrimaryCalcs_DCVoltageE2", "V", 356, 22 + 26 * 5, true, 10);
            this.grpValues.Controls.Add(this.txtDCVoltageE1);
            this.grpValues.Controls.Add(this.txtDCVoltageE2);
            this.grpValues.Location = new Point(3, 3);
            this.grpValues.Name = "grpValues";
            this.grpValues.Size = new Size(690, 210);
            this.grpValues.Text = "Diagnosis Values";
            this.Controls.Add(this.grpValues);
            this.Name = "DiagnosisConfiguration";
            this.Size = new Size(700, 220);
            this.ResumeLayout(false);
        }
    }
}
