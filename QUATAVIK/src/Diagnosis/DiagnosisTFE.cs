/*
 * A tab view switches Tfe on or off, runs the Tfe adjust, writes a manual adjust value and a
 * threshold. Each button only forces a named sequence on the always-view. NotifyChanged reacts to
 * item changes from the applet item manager. SetStartAlwView must come before
 * SetAppletItemManagRef, which registers items and subscribes to two always-view events. The
 * adjust runs as a chain: StartTfeAdjust sequence, TfeAdjustCompleted, READTFEPROGRESSTIMER
 * sequence, ProgressBarReadCompleted, then registration for the progress timer item. After that,
 * NotifyChanged moves the bar and re-enables the buttons once progress reaches 100.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Collections;
using System.Globalization;



namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis User control class to switch Tfe on/off, start the Tfe adjust,
    /// adjust Tfe manually and set the Tfe threshold
    /// </summary>
    public sealed partial class DiagnosisTFE :UserControl,IView
    {
        #region Global Variables
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Tag passed with every debug and trace message from this view.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM Mag_IF-HART->Diagnosis->Diagnosis Tfe";
        /// <summary>
        /// Set by SetStartAlwView and cleared by Cleanup; almost every handler dereferences it
        /// without a null check.
        /// </summary>
        internal LORRINIA.Src.IAlwaysView ObjAlwaysView;
        /// <summary>
        /// Created in SetAppletItemManagRef; Cleanup only unregisters and unsubscribes while this
        /// is non-null.
        /// </summary>
        private DTGSVItems _objDtgItems;
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Kept from SetAppletItemManagRef so the progress timer item can be registered and
        /// unregistered later under the same view.
        /// </summary>
        private int _intViewHandle;
        /// <summary>
        /// Set at the end of Cleanup so that repeated Cleanup or Destroy calls return at once.
        /// </summary>
        private bool _blnDisposed;
        #endregion
        /// <summary>
        /// Constructor to load the default values to each control
        /// </summary>
        public DiagnosisTFE()
        {
            InitializeComponent();
            // Overrides the designer's combo width of 144 after the designer code has run.
            cboTfeOnOff.ComboWidth = 100;
         }

        public void RefreshUI()
        {
            new CultureInfo(ObjAlwaysView.GetCountryCode);
        }
       
        public void SetStartAlwView(LORRINIA.Src.IAlwaysView alwaysView)
        {
            ObjAlwaysView = alwaysView;
        }

        
        /// <summary>
        /// To write and read back the Tfe on/off setting
        /// </summary>
        private void btnWriteEpdOnOff_Click(object sender, EventArgs e)
        {
            // The return code is ignored here, so the button gives no feedback; enabling of
            // dependent controls happens only when NotifyChanged later sees the on/off item
            // change.
            ObjAlwaysView.ForceSequence("TFEONOFFREADWRITE");
        }


        /// <summary>
        /// To Enable or Disable the Particular controls
        /// </summary>
        private void EnableDisableBasedonEpdValue()
        {
            // A value of 0 disables the six adjust-related controls and any other value enables
            // them. The on/off combo, its write button and both text fields for manual adjust and
            // threshold stay enabled either way.
            uint epdvalue = DTMHelper.GetUIntObjectValue("PrimaryCalcs_EPTF_Tfe_OnOf", false);
            if (epdvalue == 0)
            {
                txtActualTfeValue.Enabled = false;
                btnAdjustTfe.Enabled = false;
                btnStartTfeAdjust.Enabled = false;
                lblSysZeroProgress.Enabled = false;
                barControlTfeAdj.Enabled = false;
                btnSetTfeThreshold1.Enabled = false;
            }
            else
            {
                txtActualTfeValue.Enabled = true;
                btnAdjustTfe.Enabled = true;
                btnStartTfeAdjust.Enabled = true;
                lblSysZeroProgress.Enabled = true;
                barControlTfeAdj.Enabled = true;
                btnSetTfeThreshold1.Enabled = true;
            }
        }

        /// <summary>
        /// To Unregister the view
        /// Release the item objects
        /// </summary>
        internal void Cleanup()
        {
            try
            {
                if (_blnDisposed == true)
                    return;

                if (_objDtgItems != null)
                {
                    // Unregisters from the manager held by the item collection before that
                    // collection is disposed. Removing a new delegate built from the same method
                    // and target detaches the earlier subscription.
                    _objDtgItems.AppletItemManager.fncUnRegisterView(this);
                    if (ObjAlwaysView != null)
                    {
                        ObjAlwaysView.TfeAdjustCompleted -= new EventHandler<LORRINIA.Src.CustomEventArgs>(_objAlwaysView_TfeAdjustCompleted);
                        ObjAlwaysView.TfeProgressBarReadCompleted -= new EventHandler<LORRINIA.Src.CustomEventArgs>(_objAlwaysView_ProgressBarReadCompleted);
                    }
                    _objDtgItems.Dispose();
                    _objDtgItems = null;
                }
                // Cleared even when no items were ever created, so later button clicks would
                // throw.
                ObjAlwaysView = null;

                _blnDisposed = true;
            }
            catch (NullReferenceException nullexp)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, nullexp.Message + nullexp.StackTrace);
            }
        }
        #region IView Functions

        /// <summary>
        /// Always reports success; Cleanup logs a null reference itself instead of passing it on.
        /// </summary>
        public ViewResult Destroy()
        {
            Cleanup();
            return ViewResult.Success;
        }

        public ViewResult Hide()
        {
            return ViewResult.Success;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Until SetAppletItemManagRef has stored a manager, every notification is rejected
                // with Error.
                if (_objAppItemManager == null)
                    return ViewResult.Error;

                string strAppletItemName;
                int progressdata = 0;
                // The result of the name lookup is not checked; a null name falls through the
                // switch to default and returns Success.
                GeneralCodes gcRetVal = _objAppItemManager.GetItemName(lAppletItemHandle, out strAppletItemName);
                switch (strAppletItemName)
                {
                    case "PrimaryCalcs_EPTF_Tfe_OnOf":
                        // Control enabling must run on the UI thread, so off-thread notifications
                        // are posted with BeginInvoke and this call returns without waiting.
                        if (this.InvokeRequired)
                        {
                            MethodInvoker mi = new MethodInvoker(EnableDisableBasedonEpdValue);
                            this.BeginInvoke(mi);
                        }
                        else
                        {
                            EnableDisableBasedonEpdValue();
                        }
                        break;
                    case "PrimaryCalcs_EPTF_EpAdjustResults_progressTimer":
                        if (this.InvokeRequired)
                        {
                            // Re-posts the whole notification to the UI thread with the same
                            // arguments, and the off-thread call reports Success at once.
                            this.BeginInvoke((MethodInvoker)delegate { NotifyChanged(lAppletItemHandle, bShadowValue, lStateInfo, lUserlong); });
                            break;
                        }
                        gcRetVal = _objAppItemManager.GetUInt(lAppletItemHandle, ref progressdata, true);
                        if (gcRetVal != GeneralCodes.Success)
                        {
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the value for PrimaryCalcs_EPTF_EpAdjustResults_progressTimer");
                        }
                        else
                        {
                            // For example, 40 only moves the bar to 40. A value of 100 or more
                            // unregisters the timer item, starts the upload of the adjust results
                            // and re-enables the two buttons disabled by StartTfeAdjust.
                            if (progressdata >= 100)//if completed unregister to proccess to timer object
                            {
                                _objAppItemManager.fncUnRegisterViewAtAppletItem(_intViewHandle, lAppletItemHandle, true);
                                if (ObjAlwaysView.StartSequence("Upload_TfeAdjustValues") != GeneralCodes.Success)
                                {
                                    _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Not Able to Read Adjust Set Values");
                                }
                                btnAdjustTfe.Enabled = true;
                                btnStartTfeAdjust.Enabled = true;
                            }
                        }
                        // Runs on failure too, where progressdata is still 0 and the bar drops
                        // back to empty.
                        barControlTfeAdj.Value = progressdata;
                        break;
                    default:
                        break;

                }
            }
            catch (NullReferenceException nullexp)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Digital Input : " + nullexp.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + nullexp.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exception)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Digital Input : " + exception.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exception.StackTrace);
                return ViewResult.Error;
            }
            return ViewResult.Success;
        }




        /// <summary>
        /// Both registrations share one link handle variable that is never kept. A failed
        /// registration is logged and the other still runs, but the result becomes Error. If
        /// ObjAlwaysView is null, the catch returns Error after the manager and items have already
        /// been stored.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                int intLinkHandle = -1;
                
                _objAppItemManager = clsAppletItemManager;
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                bool blnStatusFlag = true;
                _intViewHandle = lViewHandle;

                if (GeneralCodes.Success != _objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_EPTF_Tfe_OnOf", false, lViewHandle, ref intLinkHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD ObjectPrimaryCalcs_EPTF_Tfe_OnOf");
                    blnStatusFlag = false;
                }
                if (GeneralCodes.Success != _objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref intLinkHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                    blnStatusFlag = false;
                }

                ObjAlwaysView.TfeAdjustCompleted += new EventHandler<LORRINIA.Src.CustomEventArgs>(_objAlwaysView_TfeAdjustCompleted);

                ObjAlwaysView.TfeProgressBarReadCompleted += new EventHandler<LORRINIA.Src.CustomEventArgs>(_objAlwaysView_ProgressBarReadCompleted);
                // Clears the designer's preset bar value so a fresh view shows no progress.
                barControlTfeAdj.Value = 0;

                return blnStatusFlag ? ViewResult.Success : ViewResult.Error;
            }
            catch (NullReferenceException nullexp)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + nullexp.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + nullexp.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exception)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + exception.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exception.StackTrace);
                return ViewResult.Error;
            }

        }

        public ViewResult Show()
        {
            return ViewResult.Success;
        }

        #endregion

        #region Start Tfe Button Click
        private void btnStartTfeAdjust_Click(object sender, EventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(StartTfeAdjust));
            else
                StartTfeAdjust();
        }

        /// <summary>
        /// On a failed sequence the buttons stay enabled for a retry. On success, manual adjust and
        /// restart are blocked until NotifyChanged sees progress of 100 or more.
        /// </summary>
        private void StartTfeAdjust()
        {
            if (ObjAlwaysView.ForceSequence("StartTfeAdjust") != GeneralCodes.Success)
            {
                return;
            }
            btnAdjustTfe.Enabled = false;
            btnStartTfeAdjust.Enabled = false;
        }

        /// <summary>
        /// Event will inform when the TfeAdjust Completed
        /// </summary>        
        private void _objAlwaysView_TfeAdjustCompleted(object sender, LORRINIA.Src.CustomEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(TfeAdjustCompleted));
            else
                TfeAdjustCompleted();
        }

        /// <summary>
        /// After Tfe Adjust Completed with Control the Method should start execute (This will exe after the result of TfeAdjust)
        /// </summary>
        private void TfeAdjustCompleted()
        {
            // The next link in the adjust chain; the timer read completes through the
            // TfeProgressBarReadCompleted event.
            ObjAlwaysView.ForceSequence("READTFEPROGRESSTIMER");  /* Method is used to read the timer */
        }

        /// <summary>
        /// Event will handle the Complete status and progressdata
        /// </summary>        
        private void _objAlwaysView_ProgressBarReadCompleted(object sender, LORRINIA.Src.CustomEventArgs e)
        {
            int linkHandle = -1;
            GeneralCodes gcRetval;

            // Progress notifications only begin once this registration succeeds. If it fails, the
            // bar never moves and the two adjust buttons stay disabled, because only the
            // completion branch in NotifyChanged enables them again.
            gcRetval = _objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_EPTF_EpAdjustResults_progressTimer", true, _intViewHandle, ref linkHandle, 0, 3);

            if (gcRetval != GeneralCodes.Success)
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to register PrimaryCalcs_EPTF_EpAdjustResults_progressTimer");

        }
        #endregion
        #region manual Tfe adjust Button
        private void btnAdjustTfe_Click(object sender, EventArgs e)
        {
            // The value in txtManualTfeAdjust is not range-checked here; its tooltip shows
            // 0...255.
            ObjAlwaysView.ForceSequence("WRITE_MANUALTFEADJUST");
        }
        #endregion

       
        private void button1_Click_1(object sender, EventArgs e)
        {
            // Writes the Tfe threshold; the 10...3200 range in the text field's tooltip is not
            // checked in this handler.
            ObjAlwaysView.ForceSequence("WRITE_THRESHOLDTFE");
        }     

    }
}
