using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QUATAVIK.Src.Operate
{
    /// <summary>
    /// Class to Show Totalizer
    /// </summary>
    public sealed partial class OperateTotalizer : UserControl, IView, IResource
    {
        /// <summary>
        /// Component name is declared as a constant for logging
        /// </summary>
        private const string COMPONENT_NAME = "Operate Totalizer";

        // The reference of the Debugger
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        
        // Reference to the IAppletItemManager interface
        private IAppletItemManager _objAppItemManager;

        // The reference of the IAlwaysView interface
        private IAlwaysView _objAlwaysView;

        private IResource ap;
        /// <summary>
        /// Passed to each field's Register call, so it has to be assigned before
        /// RegisterCyclicReadValues.
        /// </summary>
        public IResource OperateObject
        {
            get
            {
                return ap;
            }
            set
            {
                ap = value;
            }
        }

        /// <summary>
        /// Designer state only. Before registering cyclic reads, the applet item manager has to be
        /// set through SetAppletItemManagRef.
        /// </summary>
        public OperateTotalizer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refreshes UI local resources
        /// </summary>
        /// <param name="objAlwaysView">
        /// Interface used for always view i.e localized strings
        /// <returns/>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            _objAlwaysView = objAlwaysView;
            // A null view keeps the designer caption "Totalizer".
            if (objAlwaysView == null)
                return;

            // Only the totalizer group caption is localized here; groupBox1 has no caption, and
            // the field labels come from their own LabelTextId.
            grpTotalizer.Text = objAlwaysView.LoadResString("TOTALIZER");
        }

        /// <summary>
        /// Registering the applet item handles for Cyclic read
        /// <returns/>
        internal void RegisterCyclicReadValues()
        {
            // The designer already sets 20 for these fields; they are set again here so the cycle
            // times hold just before registering, whatever was assigned in between. The batch
            // fields are not registered here.
            txtTotalQVDiff.CycleTimeText = (short)20;
            txtTotalQVRev.CycleTimeText = (short)20;
            txtTotalQmDiff.CycleTimeText = (short)20;
            txtTotalQmFwd.CycleTimeText = (short)20;
            txtTotalQmRev.CycleTimeText = (short)20;
            txtTotalQvFwd.CycleTimeText = (short)20;

            txtTotalQVDiff.CycleTimeUnit = (short)20;
            txtTotalQVRev.CycleTimeUnit = (short)20;
            txtTotalQmDiff.CycleTimeUnit = (short)20;
            txtTotalQmFwd.CycleTimeUnit = (short)20;
            txtTotalQmRev.CycleTimeUnit = (short)20;
            txtTotalQvFwd.CycleTimeUnit = (short)20;

            //Register the Text and Unit with Same ID
            ((IRegUnregister)txtTotalQVDiff).Register(_objAppItemManager, OperateObject);
            ((IRegUnregister)txtTotalQVRev).Register(_objAppItemManager, OperateObject);
            ((IRegUnregister)txtTotalQmDiff).Register(_objAppItemManager, OperateObject);
            ((IRegUnregister)txtTotalQmFwd).Register(_objAppItemManager, OperateObject);
            ((IRegUnregister)txtTotalQmRev).Register(_objAppItemManager, OperateObject);
            ((IRegUnregister)txtTotalQvFwd).Register(_objAppItemManager, OperateObject);
        }

        /// <summary>
        /// Deregistering the IDs or Function which are added in cycle read
        /// </summary>
        internal void UnRegisterCyclicReadValues()
        {
            //Unregister all the resiterd object if exists.     
            ((IRegUnregister)txtTotalQVDiff).UnRegister();
            ((IRegUnregister)txtTotalQVRev).UnRegister();
            ((IRegUnregister)txtTotalQmDiff).UnRegister();
            ((IRegUnregister)txtTotalQmFwd).UnRegister();
            ((IRegUnregister)txtTotalQmRev).UnRegister();
            ((IRegUnregister)txtTotalQvFwd).UnRegister();
        }

        /// <summary>
        /// Function to free the resource
        /// <returns/>
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Function to hide the UI
        /// <returns/>
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.Success;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Without a manager, GetItemName cannot resolve the handle, so the notification is
                // rejected until SetAppletItemManagRef has run.
                if (_objAppItemManager == null)
                    return ViewResult.Fail;

                // Get the name of the SVD Object that is invloved in changes
                _objAppItemManager.GetItemName(lAppletItemHandle, out string szObjectName);

                // Only the batch mode and the two custom unit strings drive the batch display; the
                // other registered objects get no handling here and report Success.
                switch (szObjectName)
                {
                    case "Totalizer_totBatchMode":
                    case "CustomUnit_MassTotalizer":
                    case "CustomUnit_VolumeTotalizer":
                        // Change notifications can arrive off the UI thread, so the update is
                        // posted with BeginInvoke. It returns before BatchModeChanged has run, so
                        // the Success result only means the work was queued.
                        if (InvokeRequired)
                        {
                            MethodInvoker mi = new MethodInvoker(BatchModeChanged);
                            BeginInvoke(mi);
                        }
                        else
                        {
                            BatchModeChanged();
                        }
                        break;
                }

            }
            catch (NullReferenceException ex)
            {
                // Both catch blocks log the same way and return Fail, so an exception never
                // reaches the caller.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Fail;
            }
            catch (Exception Ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + Ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + Ex.StackTrace);
                return ViewResult.Fail;
            }
            return ViewResult.Success;
        }

        /// <summary>
        /// Register for the SVD Objects
        /// </summary>
        /// <param name="lViewHandle">
        /// This is used to identify the Component in the Component Table of TREE500
        /// </param>
        /// <param name="clsAppletItemManager">IAppletItemManager Component object</param>
        /// <returns/>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                int lApplet = -1;
                // The manager is stored before any registration, so a failed registration below
                // still leaves it in place for NotifyChanged and RegisterCyclicReadValues.
                _objAppItemManager = clsAppletItemManager;

                // Every registration is attempted even after one fails; bStatus only collects the
                // overall result, so a single failure returns Fail while the rest stay registered.
                bool bStatus = true;

                // This is the only registration made with true as the second argument; the others
                // pass false.
                if (GeneralCodes.Success != _objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", true,
                    lViewHandle, ref lApplet, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPrimaryCalcs_DensiMassEnabledState");
                    bStatus = false;
                }
                // lApplet is passed by ref to every call, so after each call it holds the value
                // written by the latest registration.
                if(GeneralCodes.Success != _objAppItemManager.fncRegisterViewAtAppletItem("Totalizer_totBatchMode",
                   false, lViewHandle, ref lApplet, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectTotalizer_totBatchMode");
                    bStatus = false;
                }

                if (GeneralCodes.Success != _objAppItemManager.fncRegisterViewAtAppletItem("CustomUnit_MassTotalizer", false,
                    lViewHandle, ref lApplet, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectCustomUnit_MassTotalizer");
                    bStatus = false;
                }

                if (GeneralCodes.Success != _objAppItemManager.fncRegisterViewAtAppletItem("CustomUnit_VolumeTotalizer",
                  false, lViewHandle, ref lApplet, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectCustomUnit_VolumeTotalizer");
                    bStatus = false;
                }
                if (GeneralCodes.Success != _objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_MassFlowCustomUnitsStrg",
                 false, lViewHandle, ref lApplet, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_MassFlowCustomUnitsStrg");
                    bStatus = false;
                }
                if (GeneralCodes.Success != _objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_VolumeFlowCustomUnitsStrg",
                 false, lViewHandle, ref lApplet, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object FrontendCalcs_VolumeFlowCustomUnitsStrg");
                    bStatus = false;
                }

                // This registration passes 100 where the others pass 0 in the fifth argument.
                if (GeneralCodes.Success != _objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration",
                  false, lViewHandle, ref lApplet, 100, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                    bStatus = false;
                }
                // Runs whether or not the registrations succeeded, so the six totalizer fields
                // always get OutputCurrent set once a manager is given.
                SetOutputCurrentProperty();

                return bStatus ? ViewResult.Success : ViewResult.Fail;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Fail;
            }
            catch (Exception Ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + Ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + Ex.StackTrace);
                return ViewResult.Fail;
            }
        }

        /// <summary>
        /// Used to display the Currnet Batch Mode UI
        /// <returns/>
        /// </summary>
        private void BatchModeChanged()
        {
            // Batch mode 0 means the batch group and custom unit label are hidden or cleared; 64,
            // 65 and 67 take the volume custom unit, 66 and 68 take the mass custom unit. Any
            // other value leaves groupBox1 and label5 as they were.
            uint Totalizer_totBatchMode_val = DTMHelper.GetUIntObjectValue("Totalizer_totBatchMode", false);
            uint PrimaryCalcs_HASH_BatchFlowEnabledState_val = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BatchFlowEnabledState", false);
            uint Totalizer_totBatchLagCorrMode_val = DTMHelper.GetUIntObjectValue("Totalizer_totBatchLagCorrMode", false);

            if(Totalizer_totBatchMode_val == 0)
            {
                groupBox1.Visible = false;
            }
            else
            {
                groupBox1.Visible = true;
            }
            // Checked after the batch mode, so a zero batch-flow enabled state hides the group
            // even when a batch mode is set; the group is shown only when both values are
            // non-zero.
            if (PrimaryCalcs_HASH_BatchFlowEnabledState_val == 0)
            {
                groupBox1.Visible = false;
            }
            string customUnit;
            // Each case returns straight away, so nothing after the switch runs for a known mode.
            // An unlisted non-zero mode keeps the last unit text in label5.
            switch (Totalizer_totBatchMode_val)
            {
                case 0:
                    label5.Text = "";
                    return;
                case 64:
                case 65:
                case 67:
                     customUnit = DTMHelper.GetStringObjectValue("CustomUnit_VolumeTotalizer", false);
                    label5.Text = customUnit;
                    return;
                case 66:
                case 68:
                    customUnit = DTMHelper.GetStringObjectValue("CustomUnit_MassTotalizer", false);
                    label5.Text = customUnit;
                    return;
            }
        }

        /// <summary>
        /// Used to set output current property for text box
        /// </summary>
        private void SetOutputCurrentProperty()
        {
           
            txtTotalQVDiff.OutputCurrent = true;
            txtTotalQVRev.OutputCurrent = true;
            txtTotalQmDiff.OutputCurrent = true;
            txtTotalQmFwd.OutputCurrent = true;
            txtTotalQmRev.OutputCurrent = true;
            txtTotalQvFwd.OutputCurrent = true;
        }
        /// <summary>
        /// Function to Show the UI
        /// <returns/>
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Reads the DensiMass enabled state
        /// <returns/>
        /// </summary>
        private void DensiMassOnOffChanged()
        {
            // The value read here is not used anywhere in this method.
            uint PrimaryCalcs_DensiMassEnabledState_val  = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", true);

        }

        #region IResource Members

        /// <summary>
        /// To get the IMFCommon Icons
        /// </summary>
        /// <param name="strResourceId">Object name </param>
        /// <returns>The Icon object</returns>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return ((IResource)_objAlwaysView)?.GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// To get the IMF Common Images.
        /// </summary>
        /// <param name="strResourceId">Object name </param>
        /// <returns> The Image object</returns>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            return ((IResource)_objAlwaysView)?.GetImageFromResource(ResourceId);
        }

        /// <summary>
        /// Retrieves the text value from the resource using the resource ID.
        /// IMFCommon Text resources  can be retrieved by prefixing "MFC_" .
        /// </summary>
        /// <param name="strResourceId">ID to the text resource</param>
        /// <returns>text returned from the reource, or null if no resource view is set</returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            return ((IResource)_objAlwaysView)?.GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// Applies to Easysetup
        /// <returns/>
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// Values written here are discarded.
        /// </summary>
        bool IResource.IsLaunchedfromMDI { set{} }

        /// <summary>
        /// Applies to Easysetup
        /// <returns/>
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        /// <summary>
        ///  create log in audit trail 
        /// </summary>
        /// <param name="ParameterName">Object name </param>
        /// <param name="ChangedFrom">Value before</param>
        /// <param name="ChangedTo">Value after change</param>

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        /// <summary>
        ///  update parameter data state 
        /// </summary>
        /// <param name="ObjectName">Object name </param>
        /// <param name="ParameterState ">DataState</param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }
        #endregion
    }
}
