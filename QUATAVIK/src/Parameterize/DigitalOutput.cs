/*
 * A WinForms user control that holds the group boxes, combo fields and text fields for three
 * digital outputs and keeps them in step with applet items owned by an item manager.
 * SetAppletItemManagRef must run first: it stores the manager and registers this view for each
 * applet item the control follows, so the manager can later call NotifyChanged with an item
 * handle. NotifyChanged turns the handle into the item name, reads the unsigned value for items
 * that carry one, and routes the change to a handler for that item, moving onto the UI thread with
 * BeginInvoke when called from another thread. Destroy, Hide and Show do no work and report
 * success, and exceptions in either entry point are logged through the shared debugger and
 * returned as E_FAIL.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace QUATAVIK.Src.Parameterize
{
    public sealed partial class DigitalOutput : UserControl, IView
    {
        #region Fields

        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// Source tag passed with every debug message this class writes, so log lines from this
        /// control can be told apart from others.
        /// </summary>
        private const string COMPONENT_NAME = "Digital Output";
        private const int COMBO_WIDTH_LEFTSIDE = 240;
        private const int COMBO_WIDTH_RIGHTSIDE = 135;       

        /// <summary>
        /// Stays null until SetAppletItemManagRef assigns it; while it is null, NotifyChanged
        /// returns E_FAIL before looking at the handle.
        /// </summary>
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Assigned only through the write-only SetAlwaysView property; nothing shown here reads it
        /// back.
        /// </summary>
        private LORRINIA.Src.IAlwaysView _objAlwaysView;
        /// <summary>
        /// Designer-created controls: the DO1, DO2 and DO3 prefixes in the names tie each combo,
        /// text field or group box to output 1, 2 or 3, while the numbered dtgLblCmbUnit fields and
        /// groupBox1 carry no such tag.
        /// </summary>
        private GroupBox grpDigitalOutput1;
        private GroupBox grpSetupPulseOutput;
        private GroupBox grpSetupFrequencyOutput;
        private GroupBox grpSetupLogicalOutput1;
        private GroupBox grpAlarmConfig1;
        private GroupBox groupBox1;
        private DTGLblCmbUnit dtgLblCmbUnit1;
        private DTGLblCmbUnit dtgLblCmbUnit2;
        private DTGLblCmbUnit dtgLblCmbUnit3;
        private DTGLblCmbUnit dtgLblCmbUnit4;
        private DTGLblCmbUnit dtgLblCmbUnit5;
        private DTGLblCmbUnit dtgLblCmbUnit6;
        private DTGLblCmbUnit dtgLblCmbUnit7;
        private DTGLblCmbUnit dtgLblCmbUnit8;
        private DTGLblCmbUnit cboDO1Mode;
        private DTGLblCmbUnit cboDO1PulseOutputFlow;
        private DTGLabelTextUnit txtPulseWidth;
        private DTGLabelTextUnit txtPulsesPerUnit;
        private DTGLblCmbUnit cboDO1PulseOutputValue;
        private DTGLabelTextUnit txtUpperFrequency;
        private DTGLblCmbUnit cboDO1FrequencyOutputValue;
        private DTGLblCmbUnit cboDO1ActiveMode;
        private DTGLblCmbUnit cboDO1OutputValueLogic;
        private DTGLblCmbUnit cmbEPD1;
        private DTGLblCmbUnit cboDO1QmMinAlarm;
        private DTGLblCmbUnit cboDO1MaxAlarm;
        private DTGLblCmbUnit cboDO1GeneralAlarm;
        private DTGLabelTextUnit txtPulseWidthMax;
        private DTGLabelTextUnit txtPulseWidthMin;
        private DTGLabelTextUnit txtPulsesPerUnitMin;
        private DTGLabelTextUnit txtPulsesPerUnitMax;
        private GroupBox grpAlarmConfig2;
        private DTGLblCmbUnit cmbEPD2;
        private DTGLblCmbUnit cboDO2QmMinAlarm;
        private DTGLblCmbUnit cboDO2MaxAlarm;
        private DTGLblCmbUnit cboDO2GeneralAlarm;
        private GroupBox grpSetupLogicalOutput2;
        private DTGLblCmbUnit cboDO2ActiveMode;
        private DTGLblCmbUnit cboDO2OutputValueLogic;
        private GroupBox grpDigitalOutput2;
        private DTGLblCmbUnit cboDO2OutputFlow;
        private DTGLblCmbUnit cboDO2Mode;
        private DTGLblCmbUnit cmbGasBubble1;
        private DTGLblCmbUnit cmbConductivity1;
        private DTGLblCmbUnit cmbDOTFE1;
        private DTGLblCmbUnit cmbTFE2;
        private DTGLblCmbUnit cmbConductivity2;
        private DTGLblCmbUnit cmbGasBubble2;
        private GroupBox grpDigitalOutput3;
        private GroupBox grpAlarmConfig3;
        private DTGLblCmbUnit cmbTFE3;
        private DTGLblCmbUnit cmbConductivity3;
        private DTGLblCmbUnit cmbGasBubble3;
        private DTGLblCmbUnit cmbEPD3;
        private DTGLblCmbUnit cboDO3QmMinAlarm;
        private DTGLblCmbUnit cboDO3QmMaxAlarm;
        private DTGLblCmbUnit cboDO3GeneralAlarm;
        private DTGLblCmbUnit cboDO3Mode;
        private GroupBox grpSetupLogicalOutput3;
        private DTGLblCmbUnit cboDO3ActiveMode;
        private DTGLblCmbUnit cboDO3LogicOutputAction;
        private DTGLblCmbUnit cmbSnsrTemp1;
        private DTGLblCmbUnit cmbSnsrTemp2;
        private DTGLblCmbUnit cmbSnsrTemp3;
        private Label lblUnitForMax;
        private Label lblUnitForMin;
        private Label lblUnitForPulses;
        private DTGLblCmbUnit cmbInHouseTempDO4142;
        private DTGLblCmbUnit cmbInHouseTempDO5152;
        private DTGLblCmbUnit cmbInHouseTempDOVxVy;
        /// <summary>
        /// One shared debugger instance, taken once through the GetInstance property and used by
        /// both catch paths and by every registration failure message.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Designer component container; it stays null unless the designer code adds components
        /// that need it.
        /// </summary>
        private IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the child controls first, so that InitSize runs only after InitializeComponent
        /// has created every field it could touch.
        /// </summary>
        public DigitalOutput()
        {
            InitializeComponent();
            InitSize();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Write-only: the caller hands over the view reference, and the control keeps it without
        /// any null check, so a later null assignment simply clears it.
        /// </summary>
        internal LORRINIA.Src.IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }

        #endregion

        #region View interface Method Implementations

        /// <summary>
        /// Does no cleanup and always reports E_OK; the registrations made in SetAppletItemManagRef
        /// are not undone here.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.E_OK;
        }
        /// <summary>
        /// Returns E_OK without changing visibility or state; the same holds for Show at the end of
        /// the class.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.E_OK;
        }

        /// <summary>
        /// Notify changed
        /// </summary>
        /// <param name="lAppletItemHandle">Applet item Handle</param>
        /// <param name="bShadowValue">Flag indicate value is a changed code.</param>
        /// <param name="lStateInfo">Normal (Normal = eLocal|eDevice|eValid)</param>
        /// <param name="lUserlong">Userlong</param>
        /// <returns>ViewResult</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Every failure inside the switch, including one thrown by a handler run directly on
            // this thread, lands in the catch blocks below and becomes E_FAIL.
            try
            {
                // Guards against notifications that arrive before SetAppletItemManagRef has stored
                // the manager.
                if (_objAppItemManager == null)
                    return ViewResult.E_FAIL;
                // Starts at 0 for each call; the handler cases that read a value overwrite it
                // through GetUIntEx before using it.
                uint objectValue = 0;
                string objectName;
                // The switch below matches on this name, so an unknown handle or an item name not
                // listed there falls through and the method still returns E_OK.
                _objAppItemManager.GetItemName(lAppletItemHandle, out objectName);

                switch (objectName)
                {
                    // Value-carrying cases read the item's unsigned value first and pass it on;
                    // the lambda captures this call's own local, so a later notification cannot
                    // change the value a queued handler receives.
                    case "Coordinator_digitalOut1Mode":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        // InvokeRequired is true when the manager calls from a thread other than
                        // the one that created the control; BeginInvoke then queues the handler on
                        // the UI thread and returns at once, so E_OK is returned before the
                        // handler has run and its exceptions never reach the catch blocks here.
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = () => DigitalOutputMode1Changed(objectValue);
                            BeginInvoke(methodInvoker);
                        }
                        else
                            DigitalOutputMode1Changed(objectValue);
                        break;
                    // Same read-then-dispatch pattern as the mode case above, routed to the DO1
                    // logic handler.
                    case "Coordinator_outputMappingLogicDO1":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker methorInvoker = () => Do1LogicOutputActionChanged(objectValue);
                            BeginInvoke(methorInvoker);
                        }
                        else
                            Do1LogicOutputActionChanged(objectValue);
                        break;
                    // Output 2 and output 3 modes use item names with a different prefix from
                    // output 1, so each must be listed under its own exact string.
                    case "DigitalOutput_DO2_Mode":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = () => DigitalOutputMode2Changed(objectValue);
                            BeginInvoke(methodInvoker);
                        }
                        else
                            DigitalOutputMode2Changed(objectValue);
                        break;
                    case "DigitalOutput_DO3_Mode":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = () => DigitalOutputMode3Changed(objectValue);
                            BeginInvoke(methodInvoker);
                        }
                        else
                            DigitalOutputMode3Changed(objectValue);
                        break;
                    // Logic-mapping notifications for outputs 2 and 3 follow the same pattern,
                    // each with its own handler.
                    case "Coordinator_outputMappingLogicDO2":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker methorInvoker = () =>
Do2LogicOutputActionChanged(objectValue);
                            BeginInvoke(methorInvoker);
                        }
                        else
                            Do2LogicOutputActionChanged(objectValue);
                        break;
                    case "Coordinator_outputMappingLogicDO3":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker methorInvoker = () =>
Do3LogicOutputActionChanged(objectValue);
                            BeginInvoke(methorInvoker);
                        }
                        else
                            Do3LogicOutputActionChanged(objectValue);
                        break;
                    // DensiMass and BatchFlow enable states are read as unsigned values and passed
                    // to their own on/off handlers. The HASH_ variant of the batch-flow item is
                    // registered but has no case here, so its notifications are ignored.
                    case "PrimaryCalcs_DensiMassEnabledState":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker methorInvoker = () => DensiMassOnOffChanged(objectValue);
                            BeginInvoke(methorInvoker);
                        }
                        else
                            DensiMassOnOffChanged(objectValue);
                        break;
                    case "PrimaryCalcs_BatchFlowEnabledState":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker methorInvoker = () => BatchFlowOnOffChanged(objectValue);
                            BeginInvoke(methorInvoker);
                        }
                        else
                            BatchFlowOnOffChanged(objectValue);
                        break;
                    // Both option card slots share one handler; no value is read for them, so the
                    // handler is called without an argument.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = () => OptionCardSlotChanged();
                            BeginInvoke(methodInvoker);
                        }
                        else
                            OptionCardSlotChanged();
                        break;
                    // Like the slot cases, no value is fetched here; the handler receives only the
                    // fact that the item changed.
                    case "PhysicalBlockFEB_transmType":
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = () => TransmitterTypeChanged();
                            BeginInvoke(methodInvoker);
                        }
                        else
                            TransmitterTypeChanged();
                        break;
                    // Five items share one handler: a change to the pulse mapping of output 1 or
                    // to any of the mass or volume totalizer unit items re-runs
                    // PulseOutputValueChanged, and no value is passed.
                    case "Coordinator_outputMappingPulseDO1":
                    case "CustomUnit_MassTotalizer":
                    case "Totalizer_totQmUnitCode":
                    case "Totalizer_totQvUnitCode":
                    case "CustomUnit_VolumeTotalizer":
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = () => PulseOutputValueChanged();
                            BeginInvoke(methodInvoker);
                        }
                        else
                            PulseOutputValueChanged();

                        break;

                    // Frequency mapping for output 1 has its own handler, again with no value
                    // read.
                    case "Coordinator_outputMappingFreqDO1":
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = () => FrequencyOutputValueChanged();
                            BeginInvoke(methodInvoker);
                        }
                        else
                            FrequencyOutputValueChanged();
                        break;
                    // The electrode-availability item triggers TfeEnabled without reading its
                    // value. Registered items with no case of their own, such as the
                    // expert-diagnosis item and the registration dummy item, fall out of the
                    // switch and return E_OK.
                    case "PrimaryCalcs_EPTF_TFElectrodeAvailable":
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = () => TfeEnabled();
                            BeginInvoke(methodInvoker);
                        }
                        else
                            TfeEnabled();
                        break;

                }
            }
            catch (NullReferenceException eNullReference)
            {
                // Null references get their own catch but are logged with the same message and
                // stack trace as every other exception, and both paths return E_FAIL.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Exception Occured in Input Output configuration : " + eNullReference.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Stack Trace :" + eNullReference.StackTrace);
                return ViewResult.E_FAIL;
            }
            catch (Exception eBT)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Exception Occured in Input Output configuration : " + eBT.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Stack Trace :" + eBT.StackTrace);
                return ViewResult.E_FAIL;
            }
            // Reached for handled and unhandled item names alike, and also when the handler was
            // only queued with BeginInvoke.
            return ViewResult.E_OK;
        }

        /// <summary>
        /// Registration of objects with Applet Item Manager
        /// </summary>
        /// <param name="lViewHandle">ViewHandle</param>
        /// <param name="clsAppletItemManager">AppletItemManager Class reference</param>
        /// <returns>ViewResult</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle,
                                                IAppletItemManager clsAppletItemManager)
        {
            // Registers this view for each applet item that NotifyChanged reacts to, plus a few it
            // does not route. A single failed registration does not stop the rest: each failure is
            // logged and clears flag, and the result is E_FAIL if any failed.
            try
            {
                int lObjectHandle = -1;
                // Stored before any registration, so it stays set even if a later call fails or
                // throws. If clsAppletItemManager is null, the first registration call throws
                // NullReferenceException, the field stays null and the method returns E_FAIL.
                _objAppItemManager = clsAppletItemManager;
                // Collects the overall outcome: true only while every registration so far has
                // returned GeneralCodes.C_OK.
                var flag = true;

                // lObjectHandle is passed by ref and reused for every call, so each registration
                // overwrites the handle from the one before; none of the handles is kept after
                // this method.
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_BatchFlowEnabledState", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD Object PrimaryCalcs_HASH_BatchFlowEnabledState");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_EPTF_TFElectrodeAvailable", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD Object PrimaryCalcs_EPTF_TFElectrodeAvailable");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD Object PrimaryCalcs_HASH_ExpertDiagnosisEnabledState");
                    flag = false;
                }
                // The items from here onward match the cases in NotifyChanged's switch; a name
                // registered here but missing from that switch reaches NotifyChanged and is
                // ignored.
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("Coordinator_digitalOut1Mode", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD Object Coordinator_digitalOut1Mode");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("Coordinator_outputMappingLogicDO1", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD Object Coordinator_outputMappingLogicDO1");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("DigitalOutput_DO2_Mode", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD Object DigitalOutput_DO2_Mode");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("Coordinator_outputMappingLogicDO2", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD Object Coordinator_outputMappingLogicDO2");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("Coordinator_outputMappingLogicDO3", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD Object Coordinator_outputMappingLogicDO3");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD ObjectPrimaryCalcs_DensiMassEnabledState");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD ObjectPrimaryCalcs_BatchFlowEnabledState");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("DigitalOutput_DO3_Mode", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD Object DigitalOutput_DO3_Mode");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot1", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD ObjectPhysicalBlock_optioncardSlot1");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot2", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD ObjectPhysicalBlock_optioncardSlot2");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD ObjectPhysicalBlockFEB_transmType");
                    flag = false;
                }
                // The pulse and frequency mapping items and the four totalizer unit items below
                // feed the two output value handlers in NotifyChanged.
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("Coordinator_outputMappingPulseDO1", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD ObjectCoordinator_outputMappingPulseDO1");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("Coordinator_outputMappingFreqDO1", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD ObjectCoordinator_outputMappingFreqDO1");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("CustomUnit_MassTotalizer", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD ObjectCustomUnit_MassTotalizer");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("CustomUnit_VolumeTotalizer", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD ObjectCustomUnit_VolumeTotalizer");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("Totalizer_totQmUnitCode", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD ObjectTotalizer_totQmUnitCode");
                    flag = false;
                }
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("Totalizer_totQvUnitCode", false, lViewHandle, ref lObjectHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD ObjectTotalizer_totQvUnitCode");
                    flag = false;
                }
                // The last registration differs from the others only in passing 100 instead of 0
                // as the fifth argument; its failure is logged and counted like any other.
                if (GeneralCodes.C_OK != _objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lObjectHandle, 100, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Failed to Register SVD Object dummyobjectforregistration");
                    flag = false;
                }
                // Returns E_OK only when all registrations succeeded; otherwise E_FAIL, with each
                // failed item already named in the log.
                return flag ? ViewResult.E_OK : ViewResult.E_FAIL;
            }
            catch (NullReferenceException eNullReference)
            {
                // An exception mid-way leaves the earlier registrations in place and the manager
                // stored, but the caller still sees E_FAIL.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Exception Occured in Input Output configuration : " + eNullReference.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Stack Trace :" + eNullReference.StackTrace);
                return ViewResult.E_FAIL;
            }
            catch (Exception eBt)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Exception Occured in Input Output configuration : " + eBt.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DL_SEVERITY_ERROR, "Stack Trace :" + eBt.StackTrace);
                return ViewResult.E_FAIL;
            }
        }


        /// <summary>
        /// Returns E_OK without changing visibility or refreshing any control.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.E_OK;
        }
        #endregion
    }
}
