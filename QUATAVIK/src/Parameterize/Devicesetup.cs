/*
 * Builds a settings page whose Sensor group holds range, range-mode and tag fields, each made by
 * PageControls from a resource id and an item name, with an Operating Mode group nested inside it.
 * SetAppletItemManagRef stores the item manager and registers the view through it, and
 * NotifyChanged returns ERROR until a manager is stored. RefreshUI swaps in localized group titles
 * and ignores a null view, while Show, Hide and Destroy just return OK.
 */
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
            // A null manager throws here. A failed registration is logged and returned as ERROR,
            // but the manager stays stored, so NotifyChanged still returns OK afterwards.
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

        /// <summary>
        /// Operating Mode sits at y 336 inside Sensor, below Sensor's eleven fields, so only Sensor
        /// is added to the page itself.
        /// </summary>
        private void InitializeComponent()
        {
            grpSensor = new GroupBox();
            grpOperatingMode = new GroupBox();
            SuspendLayout();
            PageControls.PlaceGroup(grpOperatingMode, "grpOperatingMode", "Operating Mode", 6, 336, 690, 74);
            grpOperatingMode.Controls.AddRange(new Control[]
            {
                PageControls.Combo("cboFlowDirection", "FLOW_DIRECTION", "FrontendCalcs_MassFlowMeterMode", 6, 20, 12),
                PageControls.Combo("cboFlowIndication", "FLOW_INDICATION", "FrontendCalcs_MassFlowDirection", 6, 46, 13)
            });
            PageControls.PlaceGroup(grpSensor, "grpSensor", "Sensor", 15, 4, 702, 418);
            grpSensor.Controls.AddRange(new Control[]
            {
                PageControls.Combo("cboRangeModeConfig", "RANGE_MODE_CONFIG", "FrontendCalcs_DualScaleConfig", 6, 20, 0),
                PageControls.Text("txtQmMaxDN", "QMMAXDN", "FrontendCalcs_QmMaxDN_value", "", 6, 46, tabIndex: 1, unitItem: "CustomUnit_Qm", precision: 2),
                PageControls.Text("txtQmMax", "QMMAX", "FrontendCalcs_QmMax1_value", "", 6, 72, tabIndex: 2, unitItem: "CustomUnit_Qm", precision: 2),
                PageControls.Text("txtQmMax2", "QMMAX2", "FrontendCalcs_QmMax2_value", "", 6, 98, tabIndex: 3, unitItem: "CustomUnit_Qm", precision: 2),
                PageControls.Combo("cboQmRangeMode", "QMRANGEMODE", "FrontendCalcs_DualScaleQMAXSelectionMass", 6, 124, 4),
                PageControls.Text("txtQvMaxDN", "QVMAXDN", "FrontendCalcs_QvMaxDN_value", "", 6, 150, tabIndex: 5, unitItem: "CustomUnit_Qv", precision: 2),
                PageControls.Text("txtQvMax", "Qv Max1", "FrontendCalcs_QvMax1_value", "", 6, 176, tabIndex: 6, unitItem: "CustomUnit_Qv", precision: 2),
                PageControls.Text("txtQvMax2", "Qv Max2", "FrontendCalcs_QvMax2_value", "", 6, 202, tabIndex: 7, unitItem: "CustomUnit_Qv", precision: 2),
                PageControls.Combo("cboQvRangeMode", "QVRANGEMODE", "FrontendCalcs_DualScaleQMAXSelectionVolume", 6, 228, 8),
                PageControls.Text("txtSensorLocTag", "SENSOR_LOC_TAG", "PhysicalBlockFEB_sensorLocTag", "", 6, 254, tabIndex: 9, precision: 2),
                PageControls.Text("txtSensorTag", "SENSOR_TAG", "PhysicalBlockFEB_sensorTag", "", 6, 280, tabIndex: 10, precision: 2),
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
