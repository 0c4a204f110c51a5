namespace QUATAVIK.Src.Simulation
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;    
    using System.Drawing;
    using System.Reflection;
    using System.Diagnostics;
    using System.Resources;
    using System.Globalization;

    using DRAVEVIO.DTM500.Library;
    using Jigfdt.Fdt100;

    using LORRINIA.Src;
    using DRAVEVIO;


    /// <summary>
    /// UserControl 'Simulation'
    /// </summary>    
    public sealed partial class Simulation :
        System.Windows.Forms.UserControl,
        Jigfdt.Fdt100.IDtmActiveXControl,
        DRAVEVIO.DTM500.Library.IView,
        DRAVEVIO.DTM500.Library.IResource,
        DRAVEVIO.DTM500.Library.IContextHelp        
    {
        #region IView Members
        /// <summary>
        /// Sets the AppletItemManager object in the Resource.
        /// </summary>
        /// <param name="lViewHandle">Handle for the view</param>
        /// <param name="clsAppletItemManager">instance of AppletItemManager</param>
        /// <returns>Result of Operation</returns>
        /// <remarks>
        /// This method is called by the FDTManager , after the Load method of the IView interface is called.
        /// An instance of the AppletItemManager is passed.
        /// All resources are to set in the context of the FDTManager to the AppletItemManager.
        /// </remarks>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _intViewHandle = lViewHandle;

                GeneralCodes appletItemManagRc;
                _objAppletItemManager = clsAppletItemManager;
                
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_objSvItems);
                
                bool success = true;
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                }
                else
                {
                    return ViewResult.vrError;
                }

                _objDlg = Dlg.GetInstance;
                
                //register Events
                RegisterEvent();

                //call UpdateGUIForUserLevel()
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods));
                }
                else
                {
                    InvokeRequiredCheckNeededMethods();
                }

                lblWindowName.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);

                // Now, I will instantiate all the ItemSet Objects...
                if (!_objSvItems.RegisterFDTItems()) return ViewResult.vrError;

                appletItemManagRc = _objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, _intViewHandle, ref _intFDTInvokeIdHdl, 0, 0);
                if (appletItemManagRc != GeneralCodes.dbOkay)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to register the private Applet Item FDT FDTINVOKEID");
                    success = false;
                }

                appletItemManagRc = _objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, _intViewHandle, ref _intFDTActiveXViewNameHdl, 0, 0);
                if (appletItemManagRc != GeneralCodes.dbOkay)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to register the private Applet Item FDT ACTIVEXVIEWNAME");
                    success = false;
                }

                appletItemManagRc = _objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, _intViewHandle, ref _intFDTOperationHdl, 0, 0);
                if (appletItemManagRc != GeneralCodes.dbOkay)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to register the private Applet Item FDT FDTOPERATION");
                    success = false;
                }

                if (null == _objSvItems.Register(DataTypeId.DataReal, "&&private&&PreparetoRelease", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to Register GlobalConstants.PRIV_APPLETITEM_PREPARE_TO_RELEASE");
                    success = false;
                }
                if (null == _objSvItems.Register(DataTypeId.DataReal, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to Register GlobalConstants.PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM");
                    success = false;
                }
                if (null == _objSvItems.Register(DataTypeId.DataReal, "&&private_Fdt&&Locked", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to Register GlobalConstants.PRIV_APPLETITEM_FDT_LOCKED");
                    success = false;
                }
                if (null == _objSvItems.Register(DataTypeId.DataReal, "&&private&&Connect", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to Register GlobalConstants.PRIV_APPLETITEM_CONNECT");
                    success = false;
                }
                if (null == _objSvItems.Register(DataTypeId.DataReal, "Coordinator_simulationMode", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to Register simulationMode");
                    success = false;
                }
                if (null == _objSvItems.Register(DataTypeId.DataReal, "PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to Register Expert Diagnosis");
                    success = false;
                }
                if (null == _objSvItems.Register(DataTypeId.DataReal, "Coordinator_simulationMode", true, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to Register simulationMode");
                    success = false;
                }
                if (null == _objSvItems.Register(DataTypeId.DataReal, "Coordinator_digitalOut1Mode", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to Register Coordinator_digitalOut1Mode");
                    success = false;
                }

                if (null == _objSvItems.Register(DataTypeId.DataReal, "DigitalOutput_DO2_Mode", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to Register DigitalOutput_DO2_Mode");
                    success = false;
                }

                if (null == _objSvItems.Register(DataTypeId.DataReal, "DigitalOutput_DO3_Mode", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to Register DigitalOutput_DO3_Mode");
                    success = false;
                }
                if (null == _objSvItems.Register(DataTypeId.DataReal, "Coordinator_outputMappingCO2", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to Register Coordinator_outputMappingCO2");
                    success = false;
                }
                if (null == _objSvItems.Register(DataTypeId.DataReal, "Coordinator_outputMappingCO3", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to Register Coordinator_outputMappingCO3");
                    success = false;
                }

                if (null == _objSvItems.Register(DataTypeId.DataReal, "DigitalOutput_DO1_SimulationLogic", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to Register DigitalOutput_DO1_SimulationLogic");
                    success = false;
                }

                if (null == _objSvItems.Register(DataTypeId.DataReal, "DigitalOutput_DO2_SimulationLogic", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to Register DigitalOutput_DO2_SimulationLogic");
                    success = false;
                }
                if (null == _objSvItems.Register(DataTypeId.DataReal, "PhysicalBlockFEB_transmType", true, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to RegisterPhysicalBlockFEB_transmType");
                    success = false;
                }
                if (null == _objSvItems.Register(DataTypeId.DataReal, "PhysicalBlock_optioncardSlot1", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to RegisterPhysicalBlock_optioncardSlot1");
                    success = false;
                }

                if (null == _objSvItems.Register(DataTypeId.DataReal, "PhysicalBlock_optioncardSlot2", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to RegisterPhysicalBlock_optioncardSlot2");
                    success = false;
                }
                if (null == _objSvItems.Register(DataTypeId.DataReal, "dummyobjectforregistration", false, DTGSVItemType.TYPE_NONE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Failed to Register DIGITALOUTPUT_DO1_MODE");
                    success = false;
                }

                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(EnableDisabledtgHeaderBarButtons));
                }
                else
                {
                    EnableDisabledtgHeaderBarButtons();
                }
            
                ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);

                if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.TT_FCX)
                {
                    appletItemManagRc = _objAlwaysView.StartSequence("Simulation_Upload_FCX1xx_Version");
                }
                else
                {
                    appletItemManagRc = _objAlwaysView.StartSequence("Simulation_Upload");
                }
                

                if (appletItemManagRc != GeneralCodes.dbOkay)
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, " Error starting Sequence Simulation_Upload" + appletItemManagRc);

                
                if (success)
                {                    
                    return ViewResult.vrOkay;
                }

                return ViewResult.vrError;
            }
            catch (NullReferenceException nullRefException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.svrityError,
                                             nullRefException.Message + nullRefException.StackTrace);
                _objAlwaysView.CommunicationActive = false;
                return ViewResult.vrError;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.svrityError, ex.Message + ex.StackTrace);
                _objAlwaysView.CommunicationActive = false;
                return ViewResult.vrError;
            }
        }

        /// <summary>
        /// Shows the user control
        /// </summary>
        /// <returns></returns>
        /// <remarks>Called by FDTContainer, if the view should be shown.</remarks>
        ViewResult IView.Show()
        {
            return ViewResult.vrOkay;
        }

        #endregion

        #region IResource Members

        /// <summary>
        /// Gets a NextClicked Event in EasySetup
        /// </summary>
        /// <param name="nextControlIndex"> Index of the Next Control</param>
        /// <param name="isLastControl"> Returns True if this is the last method in EasySetup</param>
        /// <param name="isError"> User Wants to Stop at Error, set this flag to True which ever page is shown, it will be reset to True</param>
        /// <remarks>
        /// </remarks>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }
        /// <summary>
        /// Gets Text for 'Simulation' from resource file
        /// </summary>
        /// <param name="resourceId">ID for required text.</param>
        /// <returns>Required text</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            return GetTextFromResource(resourceId);
        }
        /// <summary>
        /// Set true if control or user control launched from other DTM controls.
        ///</summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                    dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.CheckNavigationButton = true;
                    dtgHeaderBar1.CheckIdentificationButton = false;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }
        /// <summary>
        /// Performs the Audit Trail Variable Event
        /// </summary>
        /// <param name="parameterName">Name of the Parameter</param>
        /// <param name="changedFrom">In case of a change, the value before the change</param>       
        /// <param name="changedTo">In case of a change, the value after the change</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
          _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }
        /// <summary>
        /// UpdateParameterDataState 
        /// </summary>
        /// <param name="objectName"> The object name as it is given in the ItemSetObject. </param>
        /// <param name="parameterState"> All DataState, if set, null data will be send with it.</param>
        void IResource.UpdateParameterDataState(string objectName, DRAVEVIO.DTM500.Library.DataState parameterState)
        {
           
        }
       
        /// <summary>
        /// Gets Image for 'Simulation' from resource file
        /// </summary>
        /// <param name="resourceId">ID for required Image.</param>
        /// <returns>Required Icon</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if(_objAlwaysView==null)
                return null;
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }
        /// <summary>
        /// Gets Text for 'Simulation' from resource file
        /// </summary>
        /// <param name="resourceId">ID for required image.</param>
        /// <returns>Required image</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }        
        /// <summary>
        /// LAUNCHED FROM EASYSETUP?
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        #endregion
        #region IDtmActiveXControl Members
        /// <summary>
        /// Initializes the simulation View
        /// </summary>
        /// <param name="invokeId">Invoke ID of the activeX</param>
        /// <param name="functionCall">Method name used to open the activeX</param>
        /// <param name="dtm">Reference to the FDT container</param>
        /// <returns>Success of failure of operation</returns>
        /// <remarks>
        /// Here IDTMStartAlwaysCallback interface is used to call required methods of the FdtHelperAppletItemManager. 
        /// This interface is only available for the classes that are implementing IFdtActiveX
        /// </remarks>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;

                _objFDTManagerRef = dtm as DRAVEVIO.DTM500.Library.IFDTManagerCallback;

                bool success = false;
                DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback iDtmActiveXCallback = null;
                if (_objFDTManagerRef != null)
                {
                    iDtmActiveXCallback = (DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback) _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (LORRINIA.Src.IAlwaysView) iDtmActiveXCallback;
                }
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                _objIView = this;
                if (_objFDTManagerRef != null) success = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!success)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError,
                                                 "Returning since not registered.");
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                var iRet = _objAppManager.fncStartFormbyRef(ref _objIView, "QUATAVIK.Src.Simulation.Simulation");
                if (iRet != GeneralCodes.dbOkay)
                {
                    return false;
                }                      
                _strInvokeID = invokeId;
                
                DTMHelper.ObjDlg = _objDlg;
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;

                if (_objAlwaysView.TransmitterTypeValue != AlwaysView.TransmitterType.TT_FCX)
                {
                    GroupBoxNameChange();                   
                }

                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(ReSize));
                }
                else
                {
                    ReSize();
                }
                
              

                this.Visible = true;
                return true;
            }
            catch (NullReferenceException nullRefException)
            {
                CloseOnError(nullRefException);
                _objAlwaysView.CommunicationActive = false;
                return false;
            }
            catch (Exception ex)
            {
                CloseOnError(ex);
                _objAlwaysView.CommunicationActive = false;
                return false;                   
            }
        }

        /// <summary>
        /// This method closes the activeX after showing appropriate messages on exceptions
        /// </summary>
        /// <param name="ex"></param>
    /// <remarks>This method closes the activeX after showing appropriate messages on exceptions</remarks>
        private void CloseOnError(Exception ex)
        {
            if (_closingOnError) return;
            _closingOnError = true;
            try
            {
                _objDlg.DTGErrorMsg(_objAlwaysView.LoadResString("DTM_DIAGNOSIS"), SeverityLevel.svrSevWarning,
                                    _objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Exception:" + ex.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.svrityError, "Stack Trace :" + ex.StackTrace);
                DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
            }
            finally
            {
                _closingOnError = false;
            }
        }

        private bool _closingOnError;
        
        /// <summary>
        /// Clean up the resources...
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            MessagesForSimulationGUI();
            Cleanup();
            return true;
        }
        #endregion

        #region IContextHelp Members
        /// <summary>
        /// Gets context id of the active view
        /// </summary>
        /// <value>Context ID of Active View</value>
        /// <returns></returns>
        /// <remarks>The method belongs to the interface of DRAVEVIO.DTM500.Library.IContextHelp.</remarks>
        int IContextHelp.ContextHelpID
        {
            get { return 1090; }
        }
        #endregion

        #region Private Members

        #region Event Handlers
        /// <summary>
        /// Event Handler  for the toolbar menu item DTM.Close.
        /// updates the data changes based on current user selection.
        /// and calls algorithm to Close the current activeX with information.
        /// </summary>
        /// <param name="sender">object that invokes or triggers the event - Menu Item</param>
        /// <param name="e">EventArgs</param>
        /// <remarks> Calls the commitDataChanges from the DTGControlItemHandler. This method in turn calls the
        ///'PutItemValue' to put the changed control object.Then calls 'fncPutItemSet(pv) to update 'DTMCommunicationSupport'.
        /// Finally it calls 'PutItemValDone' of AppletItemManager to write to the tagManager.
        /// This method also calls the algorithm implemented to notify FDTManager to close the current activeX.</remarks>
        private void DTmCloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            _objSvItems.CloseActivex(_strInvokeID);
        }
        /// <summary>
        /// Event Handler for Help -> About.
        /// opens the About Activex from the resource DLL 'DTGActiveXCommon.dll'
        /// </summary>
        /// <param name="sender">Object that invokes or triggers the event.</param>
        /// <param name="e">EventArgs</param>
        /// <remarks>
        /// The below algorithm is implemented to communicate to FDTManager to open the another ActivX
        /// 'DTGAbout', 'FDT_InvokeID' and 'FDT_Operation' are the two AppletItem variables updation 
        /// performed through the AppletItemManager. The updated object is given to the TagManaher.
        /// </remarks>
        private void DTmAboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            var ret = _objAppManager.fncPutStringValue(_intFDTInvokeIdHdl, _strInvokeID);
            if (ret != GeneralCodes.dbOkay)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.svrSevError,
                                    "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
            }
            ret = _objAppManager.fncPutStringValue(_intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (ret != GeneralCodes.dbOkay)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.svrSevError,
                                    "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
            }
            ret = _objAppManager.fncPutStringValue(_intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (ret != GeneralCodes.dbOkay)
                _objDlg.DTGErrorMsg(Name, SeverityLevel.svrSevError,
                                    "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
        }

        /// <summary>
        /// Handles the click event of the print button in print header bar.
        /// </summary>
        /// <param name="sender">
        /// Object that invokes or triggers the event - Print Header Bar Button.
        /// </param>
        /// <param name="e">EventArgs</param>
        /// <remarks>
        /// Creates an instance of PrintView to show '_objPrintView'.
        /// registers this instance and passes to the FDTManager through the AppletItemManager - 'fncRegisterView()'.
        /// </remarks>
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            IView objView = new DTMPrintView();
            var iRetView = _objAppManager.fncRegisterView(objView);
                    
            if (iRetView == GeneralCodes.dbOkay)
                objView.Show();
        }
        /// <summary>
        /// This method closes the Simulation GUI along with the communication.
        /// </summary>
        /// <param name="sender">Object that invokes or triggers the event - Ok Button</param> 
        /// <param name="e">EventArgs</param>
        /// <remarks>
        /// This method notifies the Fdt container about the closing of the current activeX
        /// along with the communication if anny and without updation of any changes.
        /// </remarks>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            MessagesForSimulationGUI();
        }
        /// <summary>
       /// This Function shows appropriate messages according to selection of simulation mode
       /// </summary>
        private void MessagesForSimulationGUI()
        {
            try
            {
                if (cboSimulationMode.SelectedIndex != 0)
                {
                    if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("CLOSESIMULATION"), MessageBoxButtons.OK, MessageBoxIcon.Information,
                                              MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_Information"), "", 0) == DialogResult.OK)
                        CloseSimulationGUI();
                        
                }
                else if (cboSimulationMode.SelectedIndex == 0)
                    CloseSimulationGUI();
            }
            catch (NullReferenceException nullRefException)
            {
                CloseOnError(nullRefException);
            }
        }
        /// <summary>
        /// This Function is used to Close the Simulation GUI
        /// </summary>
        private void CloseSimulationGUI()
        {            
            _objSvItems.PutItemValue("Coordinator_simulationMode", 0);

            dtgCtrlItemHandler1.CommitDataChanges();
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.TT_FCX)
            {
                _objAlwaysView.ForceSequence("Simulation_Download_FCX4xx_Version");
            }
            else
            {
                _objAlwaysView.ForceSequence("Simulation_Download");
            }
            _objSvItems.CloseActivex(_strInvokeID);
        }
        /// <summary>
        /// This method closes the Simulation GUI along with the communication.
        /// </summary>
        /// <param name="sender">Object that invokes or triggers the event - Ok Button</param> 
        /// <param name="e">EventArgs</param>
        /// <remarks>
        /// This method notifies the Fdt container about the closing of the current activeX
        /// along with the communication if anny and without updation of any changes.
        /// </remarks>

        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            MessagesForSimulationGUI();
        }

        /// <summary>
        /// To Save the user changes..
        /// </summary>
        /// <param name="sender">Object that invokes or triggers the event - Apply Button</param> 
        /// <param name="e">EventArgs</param>
        /// <remarks> 
        /// This method inturn calls the CommitDataChanges() of the DtgCtrlItemHandler.
        /// 'CommitDataChanges' calls the 'PutItemValue' and updates the DTMCommunicationSupport object's actual Items with
        /// user changes then calls the 'fnPutItemSet' of AppletItemManager which in turn calls the 
        /// 'PutValueDone' of ControlApplicationCallback which puts the updated object back to the TagManager.
        /// </remarks>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            SaveChanges();
        }

        /// <summary>
        /// Display or hide the navigation panel.
        /// </summary>
        /// <param name="sender">Object that invokes or triggers the event - Navigation Header Bar Button</param>
        /// <param name="e">EventArgs</param>
        /// <remarks>
        /// If the Tool bar menu item Navigation is checked(clicked) then the
        /// property CheckNavigationButton is set true so that the header bar will make visible
        /// the button in the header bar GUI with the event handler method attached.
        /// </remarks>
        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false);
            }
        }
        
        /// <summary>
        /// Handles the Header -> Identification click in the header bar.
        /// </summary>
        /// <param name="sender">
        /// Object that invokes or triggers the event
        /// </param>
        /// <param name="e">
        /// </param>
        /// <remarks>
        /// If both the Normal view and the Expert view have no Indentification button,then the 'Identification' option will
        /// be enabled.On clicking/selecting 'Identification' from the 'Header' menu, 
        /// the system toggles the checkbox for 'Identification' and either displays or  hides the identification.
        /// </remarks>
        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            ShowHeaderBar();
        }
        /// <summary>
        /// Handles the Help button click event of the header bar.
        /// </summary>
        /// <param name="sender">
        /// Object that invokes or triggers the event.- Help
        /// </param>
        /// <param name="e">
        /// EventArgs
        /// </param>
        /// <remarks>
        /// Opens the help for CTLSVApplSelEstSim 
        /// Call's the DTGHelp dll, which is responsible to launch the CHM file for the internal CTLSV help 
        /// file based on the country code for the active view passed by the Resource except for the ContextId.
        /// </remarks>
        private void DtgHeaderBar1HelpButtonClick(object sender, EventArgs e)
        {
            var strHelpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFileName);
        }
        /// <summary>
        /// Event Handler for Navigation in ToolBar Menu.
        /// </summary>
        /// <param name="sender">
        /// Object that invokes or triggers the event - Tool bar Menu
        /// </param>
        /// <param name="e">
        /// EventArgs
        /// </param>
        /// <remarks>
        /// If the Tool bar menu item Navigation is checked(clicked) then the
        /// property CheckNavigationButton is set true so that the header bar will make visible
        /// the button in the header bar GUI with the event handler method attached.
        /// </remarks>
        private void DTmNavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                ShowNavigation(false);
            }
        }
        #endregion Event Handlers

        /// <summary>
        /// "InvokeRequiredCheckNeededMethods" is a method that calls all methods that needs invoke required check.
        /// <remarks>
        /// GUI initialization,get from cache....are some of the methods that needs invoke required check because 
        /// those methods access GUI controls and those methods are called by some threads that are not GUI control 
        /// originated threads.
        /// </remarks>
        /// </summary>
        private void InvokeRequiredCheckNeededMethods()
        {
            UpdateGuiForUserLevel();
            RefreshUI();
        }

        /// <summary>
        /// "ReSize" is a method that resizes the GUI.
        /// </summary>
        private void ReSize()
        {
            Size = new Size(758, 644);
        }
        /// <summary>
        /// "Dispose" is a method that disposes component objects.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
