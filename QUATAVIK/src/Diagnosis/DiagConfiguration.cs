using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Process alarm configuration: how the outputs behave on a diagnosis alarm. Apply writes it.
    /// </summary>
    public sealed class DiagConfiguration : UserControl, IView
    {
        private IAlwaysView _objAlwaysView;

        private GroupBox grpConfiguration;
        private Label lblHeading;
        private DTGLblCmbUnit cboEpdAlarmCO1;
        private DTGLblCmbUnit cboTfeAlarmCO1;
        private DTGLblCmbUnit cboGeneralAlarmDO1;

        public DiagConfiguration()
        {
            InitializeComponent();
        }

        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        internal void RefreshStrings()
        {
            grpConfiguration.Text = _objAlwaysView.LoadResString("DTM_CONFIGURATION");
            lblHeading.Text = _objAlwaysView.LoadResString("DIAG_CONFIGURATION_INFO");
        }

        internal void ApplyUserAccess(bool blnLocked)
        {
            grpConfiguration.Enabled = !blnLocked;
        }

        internal void WriteConfiguration()
        {
            _objAlwaysView.ForceSequence("WRITE_DIAG_CONFIGURATION");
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
            return ViewResult.OK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.OK;
        }

        #endregion

        private void InitializeComponent()
        {
            this.grpConfiguration = new GroupBox();
            this.lblHeading = new Label();
            this.cboEpdAlarmCO1 = PageControls.Combo("cboEpdAlarmCO1", "Curr. at EPD Alarm", "DIAG_SER_IDX_currentout_CO1_EPDAlarmBehaviour", 16, 50);
            this.cboTfeAlarmCO1 = PageControls.Combo("cboTfeAlarmCO1", "Curr. at TFE Alarm", "DIAG_SER_IDX_currentout_CO1_TFEAlarmBehaviour", 16, 80);
            this.cboGeneralAlarmDO1 = PageControls.Combo("cboGeneralAlarmDO1", "Dig.Out 41/42 General Alarm", "DiagnosisServices_digitalOut_DO1_GeneralAlarmBehaviour", 16, 110);
            this.SuspendLayout();
            this.lblHeading.AutoSize = true;
            this.lblHeading.Location = new Point(16, 22);
            this.lblHeading.Name = "lblHeading";
            this.grpConfiguration.Controls.Add(this.lblHeading);
            this.grpConfiguration.Controls.Add(this.cboEpdAlarmCO1);
            this.grpConfiguration.Controls.Add(this.cboTfeAlarmCO1);
            this.grpConfiguration.Controls.Add(this.cboGeneralAlarmDO1);
            this.grpConfiguration.Location = new Point(3, 3);
            this.grpConfiguration.Name = "grpConfiguration";
            this.grpConfiguration.Size = new Size(540, 150);
            this.grpConfiguration.Text = "Configuration";
            this.Controls.Add(this.grpConfiguration);
            this.Name = "DiagConfiguration";
            this.Size = new Size(560, 170);
            this.ResumeLayout(false);
        }
    }
}
