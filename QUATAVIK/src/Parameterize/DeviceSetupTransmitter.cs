/*
 * Shows the transmitter setup page of a device parameterization UI and keeps it in step with the
 * device database: damping, flow, density and totalizer units, custom unit strings, backwards
 * compatibility code and the system zero adjust progress. The host first hands in the always-view
 * through SetAlwaysView and then calls SetAppletItemManagRef, which stores the item manager,
 * subscribes to always-view events and registers this view for a fixed list of database items.
 * After that, each change of a registered item arrives in NotifyChanged, which resolves the item
 * name, reads the value and passes it to a small handler. The handler enables or disables
 * controls, or copies a unit string into a CustomUnit_ object through DTMHelper. Handlers that
 * touch controls are moved onto the UI thread with BeginInvoke when the notification comes from
 * another thread.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;
namespace QUATAVIK.Src.Parameterize
{
    public sealed partial class DeviceSetupTransmitter : UserControl, IView
    {
        #region Member Variables

        /// <summary>
        /// Common width given by InitSize to the text part of text fields and the combo part of
        /// combo fields, so every edit column on the page has the same width.
        /// </summary>
        private const int COMBO_WIDTH = 145;
        /// <summary>
        /// Source name passed with every debug and trace message written by this view.
        /// </summary>
        private const string COMPONENT_NAME = "Device Setup Transmitter";
        /// <summary>
        /// View handle received in SetAppletItemManagRef; NotifyChanged needs it to unregister this
        /// view from the zero adjust progress item once progress reaches 100.
        /// </summary>
        private int _intViewHandle;
        /// <summary>
        /// Return code of the most recent item manager call; it is shared between calls and only
        /// looked at right after the call that set it.
        /// </summary>
        private GeneralCodes enmRetCode;
        /// <summary>
        /// Set in SetAppletItemManagRef to the same Dlg.GetInstance value as _objDlg.
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// Supplied through SetAlwaysView; SetAppletItemManagRef subscribes to its events, and
        /// NotifyChanged uses it to start the adjust value upload sequence.
        /// </summary>
        private IAlwaysView objAlwaysView;

        private DTGSVItems _objSvItems;
        private IDlg _objDlg;
        /// <summary>
        /// Shared debugger helper, taken once when the control is built and used for all logging in
        /// this view.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Item manager for the device database; it stays null until SetAppletItemManagRef runs, so
        /// a notification arriving earlier throws inside NotifyChanged and is only traced there.
        /// </summary>
        private IAppletItemManager _objAppManager;
        #endregion

        #region Controls
        /// <summary>
        /// Backing field of DtgItems; it is created in SetAppletItemManagRef.
        /// </summary>
        private DTGSVItems _dtgItems;
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitSize must run after InitializeComponent, because it sets widths on controls that
        /// InitializeComponent creates.
        /// </summary>
        public DeviceSetupTransmitter()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            InitSize();

        }

        #region Initialization of UI Objects
        /// <summary>
        /// The host must call this before SetAppletItemManagRef. If the value is still null there,
        /// the first event subscription throws a NullReferenceException, which that method turns
        /// into DTG_VR_INTERNAL_ERROR.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set{ objAlwaysView = value;}
        }
        #endregion

        #region Implementation Of IView
        /// <summary>
        /// Destroy, Hide and Show do no work here and always report DTG_VR_OK.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.DTG_VR_OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.DTG_VR_OK;
        }

        /// <summary>
        /// Called for each change of a registered item. The handle is turned into an item name, and
        /// the switch on that name picks the handler; names without a case fall to default and are
        /// ignored. Every path returns DTG_VR_OK, even when an exception is caught, so the caller
        /// never sees a failure from this method; exceptions are only traced.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue,
            int lStateInfo, int lUserlong)
        {
            try
            {

                // Example: if lStateInfo has the read-only flag bit set, the AND is non-zero and
                // the notification is dropped before any value is read. Other bits on their own
                // let the notification through.
                if ((lStateInfo & (int)DtgStateFlag.DTG_STATE_READONLY) != 0)
                    return ViewResult.DTG_VR_OK;
                string objectName = string.Empty;
                // objectName is the database name of the changed item and chooses the switch case
                // below.
                enmRetCode = _objAppManager.GetItemName(lAppletItemHandle, out objectName);

                // DtgItems is only assigned in SetAppletItemManagRef, so a null value means the
                // view has not yet been connected to the item manager.
                if (DtgItems == null)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.DTG_VR_INTERNAL_ERROR;
                }
                // Buffers filled by ref. objectValue is shared by several cases, but only one case
                // runs per call and it reads the value once, so each lambda gets the value read in
                // its own case.
                int intValue = 0;
                uint objectValue = 0;
                uint massFlowUnit = 0;
               
                switch (objectName)
                {
                    // Zero adjust progress. Unlike the other cases, the whole notification is
                    // re-posted to the UI thread and the current call stops. The read, the button
                    // changes and the bar update then all run on the UI thread in a second call.
                    case "FrontendCalcs_QmSystemZeroAdjustResults_progressTimer":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(() => ((IView)this).NotifyChanged(lAppletItemHandle, bShadowValue, lStateInfo, lUserlong)));
                            break;
                        }
                        // If the read fails, intValue stays 0, so the bar below is set to 0.
                        enmRetCode = _objAppManager.GetUInt(lAppletItemHandle, ref intValue, true);
                        if (enmRetCode != GeneralCodes.DTG_GC_OK)
                        {
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the value for FrontendCalcs_QmSystemZeroAdjustResults_progressTimer");
                        }
                        else if (intValue >= 100)
                        {
                           
                            // A value of 100 or more ends the adjust run. The view stops listening
                            // to the progress item, asks the always-view to start the
                            // Upload_AdjustSetValues sequence, and re-enables the auto adjust and
                            // write system zero buttons. Example: 40 and 99 only move the bar,
                            // while 100 also ends the run.
                            _objAppManager.fncUnRegisterViewAtAppletItem(_intViewHandle, lAppletItemHandle, true);
                            if (objAlwaysView.StartSequence("Upload_AdjustSetValues") != GeneralCodes.DTG_GC_OK)
                            {
                                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Not Able to Read Adjust Set Values");
                            }
                            btnAutoAdjust.Enabled = true;
                            btnWritesystemZero.Enabled = true;
                        }
                        // The bar is updated on every pass through this case, including the pass
                        // that ends the run.
                        this.barControlSysZeroAdj3.Value = intValue;

                    break;
                    // The value is read before the thread check, on the notifying thread, and
                    // reaches the handler through the lambda. Both this case and the unit code
                    // cases follow this pattern.
                    case "FrontendCalcs_DensityMode":
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(() => DensityModeChanged(objectValue)));
                        else
                            DensityModeChanged(objectValue);
                        break;
                  
                    // Backwards compatibility state. BackWardCompStateChanged enables the code
                    // field for 1, disables it for 0, and ignores any other value.
                    case "PrimaryCalcs_HASH_BackwardsCompEnabledState":
                        uint endableState = 0;
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref endableState, false);
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(() => BackWardCompStateChanged(endableState)));
                        else
                            BackWardCompStateChanged(endableState);
                        break;
               
                    // Mass flow unit code; UnitQmChanged decides whether the custom string or the
                    // combo text becomes the shown unit.
                    case "FrontendCalcs_MassFlowValuesUnits_unitsCode":
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref massFlowUnit, false);
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(() => UnitQmChanged(massFlowUnit)));
                        else
                            UnitQmChanged(massFlowUnit);
                        break;
                 
                    // Volume flow unit code, handled by UnitQvChanged in the same way as the mass
                    // flow unit.
                    case "FrontendCalcs_VolFlowValuesUnits":
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(() => UnitQvChanged(objectValue)));
                        else
                            UnitQvChanged(objectValue);
                        break;
                   
                    // Density unit code; only the custom unit code has an effect in
                    // UnitDensityChanged.
                    case "FrontendCalcs_DensityValuesUnits":
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(() => UnitDensityChanged(objectValue)));
                        else
                            UnitDensityChanged(objectValue);
                        break;
                  
                    // Mass totalizer unit code, handled by UnitMassTotalizerChanged.
                    case "Totalizer_totQmUnitCode":
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(() => UnitMassTotalizerChanged(objectValue)));
                        else
                            UnitMassTotalizerChanged(objectValue);
                        break;
                   
                    // Volume totalizer unit code, handled by UnitVolumeTotalizerChanged.
                    case "Totalizer_totQvUnitCode":
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(() => UnitVolumeTotalizerChanged(objectValue)));
                        else
                            UnitVolumeTotalizerChanged(objectValue);
                        break;
                   
                    // A custom unit string changed. The string only matters while its unit code
                    // selects the custom unit, so the code is read again from the database and the
                    // string is copied only when that code is 254. Example: with code 254 the new
                    // string reaches CustomUnit_Qm; with any other code it is ignored. These
                    // string cases touch no controls and are not moved to the UI thread.
                    case "FrontendCalcs_MassFlowCustomUnitsStrg":
                        massFlowUnit = DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowValuesUnits_unitsCode", false);
                        if (massFlowUnit == 254)
                        {
                            UpdateCustomUnitStringForQm();
                        }
                        break;
                    
                    // Same rule for the volume flow custom string, checked against the current
                    // volume flow unit code.
                    case "FrontendCalcs_VolumeFlowCustomUnitsStrg":
                        uint objectValueQv = DTMHelper.GetUIntObjectValue("FrontendCalcs_VolFlowValuesUnits", false);
                      
                        if (objectValueQv == 254)
                        {
                            UpdateCustomUnitStringForQv();
                        }
                        break;
                  
                    // Same rule for the density custom string, checked against the current density
                    // unit code.
                    case "FrontendCalcs_DensityCustomUnitsStrg":
                        uint objectValueDensity = DTMHelper.GetUIntObjectValue("FrontendCalcs_DensityValuesUnits", false);
                      
                        if (objectValueDensity == 254)
                        {
                            UpdateCustomUnitStringForDensity();
                        }
                        break;
               
                    // Same rule for the mass totalizer custom string, checked against
                    // Totalizer_totQmUnitCode.
                    case "UnitsOfMeasure_massCustomStrg":
                        uint objectValueTotalizerMass = DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode", false);
                        if (objectValueTotalizerMass == 254)
                        {
                            UpdateCustomUnitStringForMassTotalizer();
                        }
                        break;
                    
                    // Same rule for the volume totalizer custom string, checked against
                    // Totalizer_totQvUnitCode.
                    case "UnitsOfMeasure_volumeCustomStrg":
                        uint objectValueTotalizerVolume = DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode", false);
                      
                        if (objectValueTotalizerVolume == 254)
                        {
                            UpdateCustomUnitStringForVolumeTotalizer();
                        }
                        break;
                  
                    // No value is read here; DampingChanged reads FrontendCalcs_DampingOnOff
                    // itself once it runs on the UI thread.
                    case "FrontendCalcs_DampingOnOff":
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(DampingChanged));
                        else
                            DampingChanged();
                        break;
                   
                    // TransmitterTypeChanged is called without a value, always on the UI thread.
                    case "PhysicalBlockFEB_transmType":
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(TransmitterTypeChanged));
                        else
                            TransmitterTypeChanged();
                        break;
                   
                    default:
                       
                        break;
                }

                return ViewResult.DTG_VR_OK;
            }
            catch (Exception ex)
            {
                // Any exception is traced with its stack trace, and the notification still reports
                // success.
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.DTG_VR_OK;
            }

        }

        /// <summary>
        /// Sets the AppletItemManger reference.
        /// It is used to access the hart database.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The view handle, DtgItems and the item manager are stored first, because
            // NotifyChanged uses all three for every notification that follows a registration.
            try
            {
                int lAppletHandle = -1;
                bool blnResult = true;
                _intViewHandle = lViewHandle;
                this.DtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _objAppManager = clsAppletItemManager;
                _objDlg = objDlg = Dlg.GetInstance;

                // objAlwaysView must already be set through SetAlwaysView. If it is null, this
                // line throws, and the NullReferenceException catch below returns
                // DTG_VR_INTERNAL_ERROR.
                objAlwaysView.AdjustSetValueCompleted += new EventHandler<CustomEventArgs>(_objAlwaysView_AdjustSetValueCompleted);
                objAlwaysView.ProgressBarReadCompleted += new EventHandler<CustomEventArgs>(_objAlwaysView_ProgressBarReadCompleted);
                // The progress bar starts at 0 until the first progress notification arrives.
                this.barControlSysZeroAdj3.Value = 0;

                // Each call asks for change notifications on one named item for this view handle.
                // A failure is logged and clears blnResult, but the remaining registrations still
                // run, so one missing item does not block the others.
                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object PhysicalBlockFEB_transmType");
                    blnResult = false;
                }

                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_DampingOnOff", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_DampingOnOff");
                    blnResult = false;
                }

                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_DensityMode", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_DensityMode");
                    blnResult = false;
                }

                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_MassFlowValuesUnits_unitsCode", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_MassFlowValuesUnits_unitsCode");
                    blnResult = false;
                }

                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_VolFlowValuesUnits", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_VolFlowValuesUnits");
                    blnResult = false;
                }

                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_DensityValuesUnits", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_DensityValuesUnits");
                    blnResult = false;
                }

                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("Totalizer_totQmUnitCode", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object Totalizer_totQmUnitCode");
                    blnResult = false;
                }

                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("Totalizer_totQvUnitCode", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object Totalizer_totQvUnitCode");
                    blnResult = false;
                }

                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_MassFlowCustomUnitsStrg", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_MassFlowCustomUnitsStrg");
                    blnResult = false;
                }

                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_VolumeFlowCustomUnitsStrg", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_VolumeFlowCustomUnitsStrg");
                    blnResult = false;
                }

                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_DensityCustomUnitsStrg", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_DensityCustomUnitsStrg");
                    blnResult = false;
                }

                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("UnitsOfMeasure_massCustomStrg", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object UnitsOfMeasure_massCustomStrg");
                    blnResult = false;
                }

                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("UnitsOfMeasure_volumeCustomStrg", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object UnitsOfMeasure_volumeCustomStrg");
                    blnResult = false;
                }

                // This item and dummyobjectforregistration have no case in NotifyChanged, so their
                // notifications reach the default branch and change nothing.
                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object PrimaryCalcs_DensiMassEnabledState");
                    blnResult = false;
                }

                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_BackwardsCompEnabledState", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object PrimaryCalcs_HASH_BackwardsCompEnabledState");
                    blnResult = false;
                }

                if (GeneralCodes.DTG_GC_OK !=
                    _objAppManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false,
                                                        lViewHandle, ref lAppletHandle, 0, (short)0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                    blnResult = false;
                }

                return ViewResult.DTG_VR_INTERNAL_ERROR;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught here; any other exception reaches the
                // caller of this method.
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.DTG_VR_INTERNAL_ERROR;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.DTG_VR_OK;
        }


        #endregion
        /// <summary>
        /// Holds the reference for DTGSVItems
        /// </summary>
        internal DTGSVItems DtgItems
        {
            get { return _dtgItems;}
            set { _dtgItems = value; }
        }
       
        #region SVD Changes
        /// <summary>
        /// Value 0 disables and value 1 enables the backwards compatibility code field; any other
        /// value leaves the field's current state unchanged.
        /// </summary>
        private void BackWardCompStateChanged(uint backwardcompstate)
        {
            switch (backwardcompstate)
                {
                case 0:
                    txtBackwardsCompCode.Enabled = false;
                    break;
                case 1:
                    txtBackwardsCompCode.Enabled = true;
                    break;
                }
        }

        /// <summary>
        /// Gives every listed field COMBO_WIDTH. Each control gets TextWidth or ComboWidth
        /// according to the property set on it, whatever its name prefix.
        /// </summary>
        private void InitSize()
        {
            txtDamping.TextWidth = COMBO_WIDTH;
            txtLowFlowHysteresis.TextWidth = COMBO_WIDTH;
            txtLowFlowCutOff.TextWidth = COMBO_WIDTH;
            txtBackwardsCompCode.TextWidth = COMBO_WIDTH;
            dtgLabelTextUnit1.TextWidth = COMBO_WIDTH;
            txtBatchmodeCode.TextWidth = COMBO_WIDTH;
            txtExpertDiagnCode.TextWidth = COMBO_WIDTH;
            txtSILCompCode.TextWidth = COMBO_WIDTH;
            cboUnitQm.ComboWidth = COMBO_WIDTH;
            dtgLblCmbUnit3.ComboWidth = COMBO_WIDTH;
            cmbDampingOnOff.ComboWidth = COMBO_WIDTH;
            cboUnitMassTotalizer.ComboWidth = COMBO_WIDTH;
            cboUnitVolumeTotalizer.ComboWidth = COMBO_WIDTH;
            cmbPlantDataSync.ComboWidth = COMBO_WIDTH;
            cmbNoiseReduction.ComboWidth = COMBO_WIDTH;
            txtBackwardsComp.ComboWidth = COMBO_WIDTH;
            txtVerifyingCapab.ComboWidth = COMBO_WIDTH;
            txtSILComp.ComboWidth = COMBO_WIDTH;
            txtBatchmode.ComboWidth = COMBO_WIDTH;
            txtExpertDiagn.ComboWidth = COMBO_WIDTH;
            txtTXTAG.TextWidth = COMBO_WIDTH;
            txtTXLocationTAG.TextWidth = COMBO_WIDTH;
            txtDensityFixedValue.TextWidth = COMBO_WIDTH;
            cmbFilterOnOff.ComboWidth = COMBO_WIDTH;
            txtFilterLength.TextWidth = COMBO_WIDTH;
            txtStrokesPerMin.TextWidth = COMBO_WIDTH;
        }
        #region Density tab (Qm)
 
        private void DensityModeChanged(uint densityMode)
        {
        }
        #endregion
        #region Units tab (Qm)
        /// <summary>
        /// Code 254 selects the custom unit: the grpProgUnitQm group is enabled, and the custom
        /// string from the database is written to CustomUnit_Qm. Any other code disables that group
        /// and writes the text now shown in cboUnitQm instead. Example: a change from 254 to
        /// another code replaces the custom string with the combo text.
        /// </summary>
        private void UnitQmChanged(uint unitQm)
        {
            if (unitQm == 254)
            {
                grpProgUnitQm.Enabled = true;
                UpdateCustomUnitStringForQm();
            }
            else
            {
                grpProgUnitQm.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_Qm", cboUnitQm.Text);
            }
        }
        #endregion
        #region Units tab (Qv)
        /// <summary>
        /// Same rule as UnitQmChanged for volume flow, with dtgLblCmbUnit3's text as the unit for
        /// codes other than 254.
        /// </summary>
        private void UnitQvChanged(uint unitQv)
        {
            if (unitQv == 254)
            {
                grpProgUnitQv.Enabled = true;
                UpdateCustomUnitStringForQv();
            }
            else
            {
                grpProgUnitQv.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_Qv", dtgLblCmbUnit3.Text);
            }
        }
        #endregion
        #region Units tab (Density)
        /// <summary>
        /// Only code 254 has an effect, copying the custom density string to CustomUnit_Density.
        /// Other codes leave that object and all controls unchanged.
        /// </summary>
        private void UnitDensityChanged(uint unitDensity)
        {
            if (unitDensity == 254)
            {
                UpdateCustomUnitStringForDensity();
            }
        }
        #endregion
        #region Units tab (Mass Total)
        /// <summary>
        /// Same rule as UnitQmChanged for the mass totalizer, using grpProgUnitMassTotalizer and
        /// cboUnitMassTotalizer.
        /// </summary>
        private void UnitMassTotalizerChanged(uint unitMassTotalizer)
        {
            if (unitMassTotalizer == 254)
            {
                grpProgUnitMassTotalizer.Enabled = true;
                UpdateCustomUnitStringForMassTotalizer();
            }
            else
            {
                grpProgUnitMassTotalizer.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_MassTotalizer", cboUnitMassTotalizer.Text);
            }
        }
        #endregion
        #region Units tab (Vol Total)
        /// <summary>
        /// Same rule as UnitQmChanged for the volume totalizer, using grpProgUnitVolTotalizer and
        /// cboUnitVolumeTotalizer.
        /// </summary>
        private void UnitVolumeTotalizerChanged(uint unitVolumeTotalizer)
        {
            if (unitVolumeTotalizer == 254)
            {
                grpProgUnitVolTotalizer.Enabled = true;
                UpdateCustomUnitStringForVolumeTotalizer();
            }
            else
            {
                grpProgUnitVolTotalizer.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_VolumeTotalizer", cboUnitVolumeTotalizer.Text);
            }
        }
        #endregion

        /// <summary>
        /// Reads the current mass flow custom string from the database and writes it to
        /// CustomUnit_Qm. Called both when the unit code becomes 254 and when the string changes
        /// while the code is 254.
        /// </summary>
        private void UpdateCustomUnitStringForQm()
        {
            string custommassunitstring = DTMHelper.GetStringObjectValue("FrontendCalcs_MassFlowCustomUnitsStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Qm", custommassunitstring);
            
        }
       
        /// <summary>
        /// Copies the volume flow custom string into CustomUnit_Qv, under the same two conditions
        /// as the mass flow copy.
        /// </summary>
        private void UpdateCustomUnitStringForQv()
        {
            string custommassunitstring = DTMHelper.GetStringObjectValue("FrontendCalcs_VolumeFlowCustomUnitsStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Qv", custommassunitstring);
            
        }
      
        /// <summary>
        /// Copies the density custom string into CustomUnit_Density.
        /// </summary>
        private void UpdateCustomUnitStringForDensity()
        {
            string custommassunitstring = DTMHelper.GetStringObjectValue("FrontendCalcs_DensityCustomUnitsStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Density", custommassunitstring);
        }
      
        /// <summary>
        /// Copies the mass totalizer custom string into CustomUnit_MassTotalizer.
        /// </summary>
        private void UpdateCustomUnitStringForMassTotalizer()
        {
            string custommassunitstring = DTMHelper.GetStringObjectValue("UnitsOfMeasure_massCustomStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_MassTotalizer", custommassunitstring);
        }
       
        /// <summary>
        /// Copies the volume totalizer custom string into CustomUnit_VolumeTotalizer.
        /// </summary>
        private void UpdateCustomUnitStringForVolumeTotalizer()
        {
            string custommassunitstring = DTMHelper.GetStringObjectValue("UnitsOfMeasure_volumeCustomStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_VolumeTotalizer", custommassunitstring);
        }
        #region Misc Changes
        /// <summary>
        /// Event handler for Damping change
        /// </summary>
        private void DampingChanged()
        {
            // The value is read again from the database instead of being taken from the
            // notification. A value of 0 disables the damping field; any other value enables it.
            uint cbOnOff = DTMHelper.GetUIntObjectValue("FrontendCalcs_DampingOnOff", false);
            if (cbOnOff == 0)
            {
                txtDamping.Enabled = false;
            }
            else
            {
                txtDamping.Enabled = true;
            }
        }
       #endregion
        #endregion
        /// <summary>
        /// Reloads group captions from the resource strings of the always-view passed in. It uses
        /// the argument, not the objAlwaysView field, and a null argument leaves all captions as
        /// they are.
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null) return;

            grpTransmitter2.Text = objAlwaysView.LoadResString("TRANSMITTER");
            grpUnits.Text = objAlwaysView.LoadResString("UNITS");
            grpProgUnitQm.Text = objAlwaysView.LoadResString("PROGUNITQM");
            grpProgUnitQv.Text = objAlwaysView.LoadResString("PROGUNITQV");
            // This caption is fixed text, not a resource string, so it does not follow the
            // resource strings loaded for the other captions.
            grpCutOffs.Text = "Cut Off";
            grpDamping.Text = objAlwaysView.LoadResString("DAMPING");
        }
    }
}
