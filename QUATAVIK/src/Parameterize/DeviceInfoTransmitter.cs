/*
 * A WinForms user control that shows a transmitter's identity, version and calibration fields
 * inside a device-configuration framework and works as one of its views. SetAlwaysView supplies
 * the shared view object, and SetAppletItemManagRef then registers the control for four applet
 * items, fills in the calibration dates and subscribes to upload-completed events. Changes to the
 * transmitter type or the option card slots arrive through NotifyChanged, which marshals onto the
 * UI thread and calls TransmitterTypeChanged. That method shows or hides version fields and moves
 * the group boxes. Each completed upload rebuilds the calibration date strings through
 * UpdateCalibrationDates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Parameterize
{
    public sealed partial class DeviceInfoTransmitter : UserControl, IView
    {
        #region Variables
        #region classvariables

        private IAppletItemManager _objAppItemManager; //instance of the AppletItemManager which provides us with functions from the DTM Framework
        /// <summary>
        /// Set only through SetAlwaysView. It supplies TransmitterTypeValue and the
        /// upload-completed event, so it must be set before SetAppletItemManagRef, Destroy or any
        /// item notification runs.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private const string COMPONENT_NAME = "Device Info - Transmitter";
        /// <summary>
        /// These hold the designer positions of the four front-end fields, which the ultrasonic
        /// layout moves. The non-ultrasonic branch of TransmitterTypeChanged puts the fields back
        /// at these points.
        /// </summary>
        private Point _ptTransmitterHardwareVersion, _ptFWFrontEndVerCRC, _ptBootloaderFrontendVer, _ptHWFrontendVer;
        /// <summary>
        /// A shared debugger instance that every catch block in this class logs to, under
        /// COMPONENT_NAME.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        
        #endregion
        #endregion
        #region "WindowsFormsControlDesigner"
        private GroupBox grpTransmitter;
        private DTGLabelTextUnit txtTransmitterType1;
        private DTGLabelTextUnit txtTxZero1;
        private DTGLabelTextUnit txtTxSpan1;
        private DTGLabelTextUnit txtTransmitterserialNo1;
        private DTGLabelTextUnit txtTransmitterRunHour1;
        private DTGLabelTextUnit txtTransmitterID1;
        private GroupBox grpTransmitterVersion;
        private GroupBox grpCalibration;
        private DTGLabelTextUnit txtFirstCalDate2;
        private DTGLabelTextUnit txtLastCalDate2;
        private DTGLabelTextUnit txtCalCertNo1;
        private DTGLabelTextUnit txtFirstCalLocation2;
        private DTGLabelTextUnit txtLastCalLocation2;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private TableLayoutPanel tableLayoutPanel1;
        private DTGLabelTextUnit dtgLabelTextUnit2;
        private DTGLabelTextUnit txtFWDevicePartNr;
        private DTGLabelTextUnit txtFWDeviceVer;
        private DTGLabelTextUnit txtCurrOutputFWCRC;
        private DTGLabelTextUnit txtFWFrontEndVerCRC;
        private DTGLabelTextUnit txtCurrentOutputFWVer;
        private DTGLabelTextUnit txtBootloaderFrontendVer;
        private DTGLabelTextUnit txtTransmitterHardwareVersion;
        private DTGLabelTextUnit txtHWFrontendVer;
        private DTGLabelTextUnit txtOptionCard2FWCRC;
        private DTGLabelTextUnit txtFWMotherBoardVer;
        private DTGLabelTextUnit txtFWMotherboardCRC;
        private DTGLabelTextUnit txtOptionCard2FWVer;
        private DTGLabelTextUnit txtOptionCard1FWCRC;
        private DTGLabelTextUnit txtBootloaderMotherboardVer;
        private DTGLabelTextUnit txtOptionCard1FWVer;
        private DTGLabelTextUnit txtHWMotherBoardVer;
        private GroupBox groupBox1;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        private DTGLabelTextUnit dtgLabelTextUnit4;
        private DTGLabelTextUnit dtgLabelTextUnit6;
        private DTGLabelTextUnit dtgLabelTextUnit8;
        private IContainer components = null;
        #endregion


        /// <summary>
        /// The locations are captured after InitializeComponent, because the designer positions
        /// exist only once that call has run.
        /// </summary>
        public DeviceInfoTransmitter()
        {
            InitializeComponent();
            txtTxSpan1.BorderStyle = BorderStyle.None;
            _ptTransmitterHardwareVersion = txtTransmitterHardwareVersion.Location;
            _ptFWFrontEndVerCRC = txtFWFrontEndVerCRC.Location;
            _ptBootloaderFrontendVer = txtBootloaderFrontendVer.Location;
            _ptHWFrontendVer = txtHWFrontendVer.Location;

        }


        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // A null argument leaves the three group headings as they are.
            if (objAlwaysView == null)
                return;

            grpTransmitter.Text = objAlwaysView.LoadResString("TRANSMITTER");
            grpCalibration.Text = objAlwaysView.LoadResString("TX_CALIBRATION");
            grpTransmitterVersion.Text = objAlwaysView.LoadResString("TRANSMITTERVERSION");
        }

        /// <summary>
        /// This property has a setter only, so the control cannot read back the view object it was
        /// given.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }

        #region Interface IView
        public ViewResult Destroy()
        {
            // This detaches the handler attached in SetAppletItemManagRef, so later uploads no
            // longer rewrite the calibration date objects. There is no try block here, so
            // _objAlwaysView must still be set when Destroy is called.
            _objAlwaysView.FullorPartialUploadCompleted -= ObjAlwaysViewFullorPartialReadCompleted;

            return ViewResult.VR_OK;
        }

        /// <summary>
        /// Hide and Show need no work here and just report success.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.VR_OK;
        }

        /// <summary>
        /// Only lAppletItemHandle is used. The shadow flag, state info and user value are ignored.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A null manager means SetAppletItemManagRef has not run yet, so the item name
                // cannot be looked up.
                if (_objAppItemManager == null) return ViewResult.VR_CRITICAL_ERROR;

                string objStrAppletItemName;
                // The return code of GetItemName is not checked. Any name outside the three cases,
                // including dummyobjectforregistration, falls through the switch and returns
                // VR_OK.
                _objAppItemManager.GetItemName(lAppletItemHandle, out objStrAppletItemName);
                // This view was registered for the option card slot items and
                // dummyobjectforregistration as well. A change of the transmitter type or of an
                // option card slot reaches TransmitterTypeChanged, which re-evaluates the option
                // card visibility.
                switch (objStrAppletItemName)
                {
                    case "PhysicalBlockFEB_transmType":
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        // Notifications can come from a non-UI thread. BeginInvoke only queues the
                        // handler, so NotifyChanged returns VR_OK before the layout changes, and
                        // any exception in TransmitterTypeChanged is not caught here.
                        if (InvokeRequired)
                        {
                            MethodInvoker myMethodInvoker = TransmitterTypeChanged;
                            BeginInvoke(myMethodInvoker);
                        }
                        // If no invoke is required the change handler runs directly on the UI thread
                        else
                            TransmitterTypeChanged();

                        break;
                }
            }
            catch (NullReferenceException nullRefExp)
            {
                // Both catch blocks log the message and the stack trace in the same way and report
                // VR_CRITICAL_ERROR to the framework.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Digital Input : " + nullRefExp.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + nullRefExp.StackTrace);
                return ViewResult.VR_CRITICAL_ERROR;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Digital Input : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.VR_CRITICAL_ERROR;
            }

            return ViewResult.VR_OK;
        }

        // Set the AppletItemRef to the view. Within this function, we should register the views to the items.
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // One state variable is passed by ref to all four registrations, and its value is
                // not read afterwards.
                int lStateInfo = -1;
                _objAppItemManager = clsAppletItemManager;

                // A failed registration does not stop the others: all four are attempted, and any
                // single failure makes the method return VR_CRITICAL_ERROR.
                bool bFlagAllRegistered = true;

                if (GeneralCodes.GC_OK !=
                    _objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", false, lViewHandle,
                                                                   ref lStateInfo))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object PhysicalBlockFEB_transmType");
                    bFlagAllRegistered = false;
                }
                if (GeneralCodes.GC_OK != _objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot1", false, lViewHandle, ref lStateInfo))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object PhysicalBlock_optioncardSlot1");
                    bFlagAllRegistered = false;
                }
                if (GeneralCodes.GC_OK != _objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot2", false, lViewHandle, ref lStateInfo))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object PhysicalBlock_optioncardSlot2");
                    bFlagAllRegistered = false;
                }
                if (GeneralCodes.GC_OK != _objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lStateInfo))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                    bFlagAllRegistered = false;
                }
                // The dates are built once here, even when a registration failed, and again after
                // every completed upload through the handler attached on the next line.
                UpdateCalibrationDates();
                // If SetAlwaysView was not called first, this throws, the catch returns
                // VR_CRITICAL_ERROR, and the registrations above stay in place. Each call adds one
                // more subscription, so a second call would run the handler twice per upload.
                _objAlwaysView.FullorPartialUploadCompleted += ObjAlwaysViewFullorPartialReadCompleted;

                return (bFlagAllRegistered ? ViewResult.VR_OK : ViewResult.VR_CRITICAL_ERROR);
            }
            catch (NullReferenceException nullRefExp)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + nullRefExp.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + nullRefExp.StackTrace);
                return ViewResult.VR_CRITICAL_ERROR;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.VR_CRITICAL_ERROR;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.VR_OK;
        }

        #endregion

        #region Class Methods

        /// <summary>
        /// Shows or hides version fields and resizes the group boxes to match. The decision comes
        /// from _objAlwaysView.TransmitterTypeValue.
        /// </summary>
        private void TransmitterTypeChanged()
        {
            // The ultrasonic branch hides every motherboard, current-output, device and option
            // card field, whatever the slot items hold.
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.Ultrasonic)
            {
                txtFWMotherBoardVer.Visible = false;
                txtFWMotherboardCRC.Visible = false;
                txtHWMotherBoardVer.Visible = false;
                txtBootloaderMotherboardVer.Visible = false;
                txtCurrentOutputFWVer.Visible = false;
                txtCurrOutputFWCRC.Visible = false;
                txtOptionCard1FWCRC.Visible = false;
                txtOptionCard1FWVer.Visible = false;
                txtOptionCard2FWCRC.Visible = false;
                txtOptionCard2FWVer.Visible = false;
                txtFWDeviceVer.Visible = false;
                txtFWDevicePartNr.Visible = false;

                // The version group shrinks from 238 to 75 pixels high, the outer group from 594
                // to 350, and the calibration group moves up from y 350 to y 200 to fill the freed
                // space.
                grpTransmitterVersion.Size = new Size(801, 75);
                grpCalibration.Location = new Point(9, 200);
                grpTransmitter.Size = new Size(826, 350);

                // The four remaining front-end fields are packed into two rows at y 19 and y 45,
                // in columns at x 6 and x 401.
                txtTransmitterHardwareVersion.Location = new Point(6, 19);
                txtFWFrontEndVerCRC.Location = new Point(401, 19);
                txtBootloaderFrontendVer.Location = new Point(6, 45);
                txtHWFrontendVer.Location = new Point(401, 45);

            }
            else
            {
                txtFWMotherBoardVer.Visible = true;
                txtFWMotherboardCRC.Visible = true;
                txtHWMotherBoardVer.Visible = true;
                txtBootloaderMotherboardVer.Visible = true;
                txtCurrentOutputFWVer.Visible = true;
                txtCurrOutputFWCRC.Visible = true;
                txtFWDeviceVer.Visible = true;
                txtFWDevicePartNr.Visible = true;
                // A slot value of 0 means no card is fitted. For example, slot 1 = 0 and slot 2 =
                // 3 show only the two option card 2 fields.
                uint optionCardSlot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
                uint optionCardSlot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
                
                 if (optionCardSlot1 != 0)
                {
                    txtOptionCard1FWCRC.Visible = true;
                    txtOptionCard1FWVer.Visible = true;
                }
                else
                  {
                    txtOptionCard1FWCRC.Visible = false;
                    txtOptionCard1FWVer.Visible = false;
                     }

                if (optionCardSlot2 != 0)
                {
                    txtOptionCard2FWCRC.Visible = true;
                    txtOptionCard2FWVer.Visible = true;
                }
                else
                  {
                    txtOptionCard2FWCRC.Visible = false;
                    txtOptionCard2FWVer.Visible = false;
                    }

                // The group sizes and the front-end field positions from the designer are restored
                // here.
                txtTransmitterHardwareVersion.Location = _ptTransmitterHardwareVersion;
                txtFWFrontEndVerCRC.Location = _ptFWFrontEndVerCRC;
                txtBootloaderFrontendVer.Location = _ptBootloaderFrontendVer;
                txtHWFrontendVer.Location = _ptHWFrontendVer;
                // These sizes and the calibration location are literal values, so a designer
                // change to these group boxes must be copied here and into the ultrasonic branch.
                grpTransmitterVersion.Size = new Size(801, 238);
                grpCalibration.Location = new Point(15, 350);
                grpTransmitter.Size = new Size(826, 594);
               
            }
        }
        #region Calibration Dates ToTal Totalizer
        ///<summary>
        ///This method will update the first and last calibration dates of the Transmitter.
        ///</summary>

        private void UpdateCalibrationDates()
        {
            double dayvalue,monthvalue,yearvalue;
            // Day, month and year are read as separate items into doubles. The read results are
            // not checked.
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstTransmCalDate_day", true, out dayvalue);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstTransmCalDate_month", true, out monthvalue);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstTransmCalDate_year", true, out yearvalue);
            // The year item holds an offset from 1900, so a raw value of 0 becomes 1900.
            yearvalue = 1900 + yearvalue;
            // The parts are joined with "-" and not zero-padded, so month 3 and day 5 appear as
            // "3" and "5", not "03" and "05".
            string temp = yearvalue.ToString()+"-"+ monthvalue.ToString() + "-" + dayvalue.ToString();
            // The formatted text is stored in a string object that the calibration fields can
            // display. The last-calibration date below follows the same steps.
            DTMHelper.UpdateStringSVDObject("FirstCallDateTransmitter", temp);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastTransmCalDate_day", true, out dayvalue);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastTransmCalDate_month", true,out  monthvalue);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastTransmCalDate_year", true, out yearvalue);
            yearvalue = 1900 + yearvalue;
            temp = yearvalue.ToString() + "-" + monthvalue.ToString() + "-" + dayvalue.ToString();
            DTMHelper.UpdateStringSVDObject("LastCallDateTransmitter", temp);

        }

        #endregion
        #region Event Handlers
        /// <summary>
        /// The upload event can be raised on a worker thread. BeginInvoke queues
        /// UpdateCalibrationDates onto the UI thread and returns at once.
        /// </summary>
        private void ObjAlwaysViewFullorPartialReadCompleted(object sender, CustomEventArgs e)
        {
            if (!InvokeRequired)
                UpdateCalibrationDates();
            else
                // This will ensure that the handler is invoked on the main UI thread
                BeginInvoke(new MethodInvoker(UpdateCalibrationDates));
        }
        #endregion

        #endregion
        /// <summary>
        /// Designer components are disposed only on an explicit Dispose call, not during
        /// finalization. The base class then releases the control itself.
        /// </summary>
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
