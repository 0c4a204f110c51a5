using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Parameterize
{
    /// <summary>
    /// Device Setup - Sensor: measuring ranges, sensor tags and operating mode (items as
    /// Parameter_Dump lists them). Edits are saved with the other pages through Apply or OK.
    /// </summary>
    public sealed class Devicesetup : UserControl, IView
    {
        private const string COMPONENT_NAME = "Device Setup - Sensor";
        private IAppletItemManager _objAppItemManager;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private IContainer components = null;

        private GroupBox grpSensor;
        private GroupBox grpOperatingMode;

        public Devicesetup()
        {
            InitializeComponent();
        }

        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null)
                return;

            grpSensor.Text = objAlwaysView.LoadResString("SENSOR");
            grpOperatingMode.Text = objAlwaysView.LoadResString("OPERATING_MODE");
        }

        #region Interface IView
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return _objAppItemManager == null ? ViewResult.ERROR : ViewResult.OK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            int lStateInfo = -1;
            _objAppItemManager = clsAppletItemManager;
            if (GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lStateInfo, 0, 0))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                return ViewResult.ERROR;
            }
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion

        private void InitializeComponent()
        {
            grpSensor = new GroupBox();
            grpOperatingMode = new GroupBox();
            SuspendLayout();
            PageLayout.PlaceGroup(grpOperatingMode, "grpOperatingMode", "Operating Mode", 6, 336, 690, 74);
            grpOperatingMode.Controls.AddRange(new Control[]
            {
                PageLayout.NewCombo("cboFlowDirection", "FLOW_DIRECTION", "FrontendCalcs_MassFlowMeterMode", 6, 20, 12),
                PageLayout.NewCombo("cboFlowIndication", "FLOW_INDICATION", "FrontendCalcs_MassFlowDirection", 6, 46, 13)
            });
            PageLayout.PlaceGroup(grpSensor, "grpSensor", "Sensor", 15, 4, 702, 418);
            grpSensor.Controls.AddRange(new Control[]
            {
                PageLayout.NewCombo("cboRangeModeConfig", "RANGE_MODE_CONFIG", "FrontendCalcs_DualScaleConfig", 6, 20, 0),
                PageLayout.NewText("txtQmMaxDN", "QMMAXDN", "FrontendCalcs_QmMaxDN_value", "", 6, 46, 1, "CustomUnit_Qm"),
                PageLayout.NewText("txtQmMax", "QMMAX", "FrontendCalcs_QmMax1_value", "", 6, 72, 2, "CustomUnit_Qm"),
                PageLayout.NewText("txtQmMax2", "QMMAX2", "FrontendCalcs_QmMax2_value", "", 6, 98, 3, "CustomUnit_Qm"),
                PageLayout.NewCombo("cboQmRangeMode", "QMRANGEMODE", "FrontendCalcs_DualScaleQMAXSelectionMass", 6, 124, 4),
                PageLayout.NewText("txtQvMaxDN", "QVMAXDN", "FrontendCalcs_QvMaxDN_value", "", 6, 150, 5, "CustomUnit_Qv"),
                PageLayout.NewText("txtQvMax", "Qv Max1", "FrontendCalcs_QvMax1_value", "", 6, 176, 6, "CustomUnit_Qv"),
                PageLayout.NewText("txtQvMax2", "Qv Max2", "FrontendCalcs_QvMax2_value", "", 6, 202, 7, "CustomUnit_Qv"),
                PageLayout.NewCombo("cboQvRangeMode", "QVRANGEMODE", "FrontendCalcs_DualScaleQMAXSelectionVolume", 6, 228, 8),
                PageLayout.NewText("txtSensorLocTag", "SENSOR_LOC_TAG", "PhysicalBlockFEB_sensorLocTag", "", 6, 254, 9),
                PageLayout.NewText("txtSensorTag", "SENSOR_TAG", "PhysicalBlockFEB_sensorTag", "", 6, 280, 10),
                grpOperatingMode
            });
            AutoScroll = true;
            Controls.Add(grpSensor);
            Name = "Devicesetup";
            Size = new Size(724, 519);
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
