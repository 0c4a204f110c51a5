/*
 * Shows read-only sensor data in one group, with the sensor calibration values in a group nested
 * inside it. When the item manager arrives, the view registers at one item, writes the calibration
 * date strings into FirstCallDate and LastCallDate, and subscribes to the always-view's
 * upload-completed event so the dates are rebuilt after each upload. Destroy removes that
 * subscription. SetAlwaysView must be set before SetAppletItemManagRef.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Parameterize
{
    /// <summary>
    /// Device Info - Sensor: the read-only sensor data and its calibration, the sensor
    /// counterpart of DeviceInfoTransmitter (items as Parameter_Dump lists them).
    /// </summary>
    public sealed class DeviceInfo : UserControl, IView
    {
        private const string COMPONENT_NAME = "Device Info - Sensor";
        private IAppletItemManager _objAppItemManager;
        private IAlwaysView _objAlwaysView;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private IContainer components = null;

        // The label/value/unit table of all pages, handed over by Parameterize on every page switch.
        internal System.Data.DataTable _allParams;

        private GroupBox grpSensor;
        private GroupBox grpCalibration;

        public DeviceInfo()
        {
            InitializeComponent();
        }

        internal IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }

        /// <summary>
        /// Uses its argument, not the stored always-view; a null argument keeps the English
        /// captions set in InitializeComponent.
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null)
                return;

            grpSensor.Text = objAlwaysView.LoadResString("SENSOR");
            grpCalibration.Text = objAlwaysView.LoadResString("SE_CALIBRATION");
        }

        #region Interface IView
        /// <summary>
        /// Removing the handler stops the always-view from calling UpdateCalibrationDates on a
        /// destroyed control.
        /// </summary>
        public ViewResult Destroy()
        {
            if (_objAlwaysView != null)
                _objAlwaysView.FullorPartialUploadCompleted -= ObjAlwaysViewFullorPartialReadCompleted;
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Reports ERROR until SetAppletItemManagRef has stored a manager; a notification
            // triggers no refresh.
            return _objAppItemManager == null ? ViewResult.ERROR : ViewResult.OK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                int lStateInfo = -1;
                _objAppItemManager = clsAppletItemManager;
                bool bFlagAllRegistered = true;
                // A failed registration is logged and only changes the result to ERROR; the dates
                // and the subscription below still go ahead. A null always-view throws at the
                // subscription and ends in the catch, which also returns ERROR.
                if (GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lStateInfo, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                    bFlagAllRegistered = false;
                }
                // As on the transmitter page, the dates are built on registration and after
                // every full upload.
                UpdateCalibrationDates();
                _objAlwaysView.FullorPartialUploadCompleted += ObjAlwaysViewFullorPartialReadCompleted;
                return bFlagAllRegistered ? ViewResult.OK : ViewResult.ERROR;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Device Info Sensor : " + ex.Message);
                return ViewResult.ERROR;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion

        /// <summary>
        /// Builds FirstCallDate and LastCallDate (year counted from 1900) from the sensor
        /// calibration date items, as DeviceInfoTransmitter does for the transmitter.
        /// </summary>
        private void UpdateCalibrationDates()
        {
            // Each year is the item value added to 1900, and month and day are appended without
            // padding, so a month of 3 and a day of 7 end the string in -3-7.
            double dayvalue, monthvalue, yearvalue;
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstSensorCalDate_day", true, out dayvalue);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstSensorCalDate_month", true, out monthvalue);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstSensorCalDate_year", true, out yearvalue);
            DTMHelper.UpdateStringSVDObject("FirstCallDate", (1900 + yearvalue) + "-" + monthvalue + "-" + dayvalue);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastSensorCalDate_day", true, out dayvalue);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastSensorCalDate_month", true, out monthvalue);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastSensorCalDate_year", true, out yearvalue);
            DTMHelper.UpdateStringSVDObject("LastCallDate", (1900 + yearvalue) + "-" + monthvalue + "-" + dayvalue);
        }

        private void ObjAlwaysViewFullorPartialReadCompleted(object sender, CustomEventArgs e)
        {
            // The upload event can fire off the UI thread, so the update is then posted with
            // BeginInvoke instead of running directly.
            if (!InvokeRequired)
                UpdateCalibrationDates();
            else
                BeginInvoke(new MethodInvoker(UpdateCalibrationDates));
        }

        /// <summary>
        /// Rows are 26 apart, starting at y 20. The calibration group sits at y 362, just below the
        /// last sensor row at 332, and AutoScroll lets the 600-high control scroll to the whole
        /// 578-high group. Only the sensor text fields are set read-only in the loop, because its
        /// combos come from ReadOnlyCombo. Every calibration entry is a text field, so the cast
        /// holds.
        /// </summary>
        private void InitializeComponent()
        {
            grpSensor = new GroupBox();
            grpCalibration = new GroupBox();
            SuspendLayout();
            Control[] sensor =
            {
                ReadOnlyCombo("cboSensorType", "QmaxDNType", "PrimaryCalcs_FC_SensorDescription_sensorType", 6, 20, 0),
                ReadOnlyCombo("cboMeterSize", "METER_SIZE", "PrimaryCalcs_FC_SensorDescription_boreType", 6, 46, 1),
                PageControls.Text("txtQmMaxDN", "QM_MAX_DN", "FrontendCalcs_QmMaxDN_value", "", 6, 72, tabIndex: 2, unitItem: "CustomUnit_Qm", precision: 2),
                PageControls.Text("txtQvMaxDN", "QV_MAX_DN", "FrontendCalcs_QvMaxDN_value", "", 6, 98, tabIndex: 3, unitItem: "CustomUnit_Qv", precision: 2),
                ReadOnlyCombo("cboMainsFrequency", "MAINS_FREQUENCY", "PrimaryCalcs_DR_LineFreq", 6, 124, 4),
                ReadOnlyCombo("cboExcitationFreq", "EXCITATION_FREQ", "PrimaryCalcs_DR_ExcitationFreq", 6, 150, 5),
                ReadOnlyCombo("cboCoilCurrentRegul", "COIL_CURRENT_REGUL", "PrimaryCalcs_DR_CoilCurrentRegulating", 6, 176, 6),
                PageControls.Text("txtSetPointCurrent", "SET_POINT_CURRENT", "PrimaryCalcs_DR_SetPointCoilCurrent", "mA", 6, 202, tabIndex: 7, precision: 2),
                ReadOnlyCombo("cboDcFeedbackReg", "DC_FEEDBACK_REG", "PrimaryCalcs_VC_DiffAmpDCLevelRegulationMode", 6, 228, 8),
                PageControls.Text("txtSensorId", "SENSOR_ID", "PhysicalBlockFEB_sensorId", "", 6, 254, tabIndex: 9, precision: 2),
                PageControls.Text("txtSensorSerialNo", "SENSOR_SERIAL_NO", "PhysicalBlockFEB_sensorSapErpNo", "", 6, 280, tabIndex: 10, precision: 2),
                PageControls.Text("txtSensorRunHours", "SENSOR_RUN_HOURS", "PhysicalBlockFEB_sensorRunHours_hoursCounted", "h", 6, 306, tabIndex: 11, precision: 2),
                ReadOnlyCombo("cboSensorTfeFunction", "Sensor TFE Function", "PrimaryCalcs_EPTF_TFElectrodeAvailable", 6, 332, 12)
            };
            Control[] calibration =
            {
                PageControls.Text("txtSeZero", "SE_ZERO", "PrimaryCalcs_FC_SensorZeroVelocity_value", "mm/s", 6, 20, tabIndex: 13, precision: 2),
                PageControls.Text("txtSeSpan", "SE_SPAN", "PrimaryCalcs_FC_SensorSpanRatio_value", "%", 6, 46, tabIndex: 14, precision: 2),
                PageControls.Text("txtFirstCalDate", "FIRST_CAL_DATE", "FirstCallDate", "", 6, 72, tabIndex: 15, precision: 2),
                PageControls.Text("txtLastCalDate", "LAST_CAL_DATE", "LastCallDate", "", 6, 98, tabIndex: 16, precision: 2),
                PageControls.Text("txtCalCertNo", "CAL_CERT_NO", "PhysicalBlockFEB_sensorCertNo", "", 6, 124, tabIndex: 17, precision: 2),
                PageControls.Text("txtFirstCalLocation", "FIRST_CAL_LOCATION", "PhysicalBlockFEB_firstSensorCalLocation", "", 6, 150, tabIndex: 18, precision: 2),
                PageControls.Text("txtLastCalLocation", "LAST_CAL_LOCATION", "PhysicalBlockFEB_lastSensorCalLocation", "", 6, 176, tabIndex: 19, precision: 2)
            };
            foreach (Control control in sensor)
            {
                if (control is DTGLabelTextUnit)
                    ((DTGLabelTextUnit)control).ReadOnly = true;
            }
            foreach (Control control in calibration)
                ((DTGLabelTextUnit)control).ReadOnly = true;
            PageControls.PlaceGroup(grpCalibration, "grpCalibration", "Se Calibration", 6, 362, 690, 206);
            grpCalibration.Controls.AddRange(calibration);
            PageControls.PlaceGroup(grpSensor, "grpSensor", "Sensor", 15, 4, 702, 578);
            grpSensor.Controls.AddRange(sensor);
            grpSensor.Controls.Add(grpCalibration);
            AutoScroll = true;
            Controls.Add(grpSensor);
            Name = "DeviceInfo";
            Size = new Size(724, 600);
            ResumeLayout(false);
        }

        /// <summary>
        /// Same layout as PageControls.Combo, with Editable turned off so the value is only shown.
        /// </summary>
        private static DTGLblCmbUnit ReadOnlyCombo(string name, string labelTextId, string item, int x, int y, int tabIndex)
        {
            DTGLblCmbUnit combo = PageControls.Combo(name, labelTextId, item, x, y, tabIndex);
            combo.Editable = false;
            return combo;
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
