/*
 * A diagnosis page that displays fingerprint values and drives a customer fingerprinting run
 * through the always-view sequences and the applet item manager. The host must call
 * SetStartAlwView before SetAppletItemManagRef, because the latter subscribes to the always-view
 * events. A run is a chain: the start click forces a sequence, the completion event forces a
 * progress-timer read, and the read-completed event registers for progress-item notifications.
 * NotifyChanged then feeds the progress bar until the value reaches 100, which ends the run. Event
 * and notification handlers switch to the UI thread with BeginInvoke when needed.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis page showing the factory and customer fingerprints; takes a new customer
    /// fingerprint and reads the verification result
    /// </summary>
    public sealed partial class Fingerprints : UserControl, IView
    {
        /// <summary>
        /// Passed as the source name with every debug and trace message from this page.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM Mag_IF-HART->Diagnosis->Fingerprints";
        /// <summary>
        /// NotifyChanged matches item names against these constants by exact string, so each one
        /// must equal the name the manager reports.
        /// </summary>
        private const string PROGRESS_ITEM = "Primarycalcs_CustomFPResults_progressTimer";
        private const string EXPERT_ITEM = "PrimaryCalcs_HASH_ExpertDiagnosisEnabledState";
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set by SetStartAlwView; if it is still null when SetAppletItemManagRef runs, the event
        /// subscription throws, is caught, and that method returns Failed.
        /// </summary>
        internal IAlwaysView ObjAlwaysView;
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Kept so RegisterProgressTimer and the unregistration at 100 percent use the same view
        /// handle that the host supplied.
        /// </summary>
        private int _intViewHandle;
        /// <summary>
        /// Makes Cleanup run only once, whether it is reached through Destroy or called directly.
        /// </summary>
        private bool _blnDisposed;

        public Fingerprints()
        {
            InitializeComponent();
        }

        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            ObjAlwaysView = alwaysView;
        }

        internal void Cleanup()
        {
            if (_blnDisposed)
                return;
            // The view is unregistered and the handlers are detached so that later notifications
            // and events no longer reach this page.
            if (_objAppItemManager != null)
                _objAppItemManager.fncUnRegisterView(this);
            if (ObjAlwaysView != null)
            {
                ObjAlwaysView.Finger_PrintCompleted -= _objAlwaysView_FingerPrintCompleted;
                ObjAlwaysView.FingerPrint_ProgBarReadCompleted -= _objAlwaysView_ProgressBarReadCompleted;
            }
            ObjAlwaysView = null;
            _blnDisposed = true;
        }

        /// <summary>
        /// The sensor fingerprints are shown only with expert diagnosis (state 1)
        /// </summary>
        private void ShowSensorFingerprints()
        {
            // Any value other than 1, such as 0 or 2, hides the group.
            grpSensor.Visible = DTMHelper.GetUIntObjectValue(EXPERT_ITEM, false) == 1;
        }

        #region IView Functions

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
                // Notifications that arrive before SetAppletItemManagRef has stored the manager
                // are rejected.
                if (_objAppItemManager == null)
                    return ViewResult.Failed;

                string strItemName;
                int intVal = 0;
                _objAppItemManager.GetItemName(lAppletItemHandle, out strItemName);
                switch (strItemName)
                {
                    case EXPERT_ITEM:
                        // Notifications may arrive off the UI thread; BeginInvoke queues the
                        // update without blocking the caller.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(ShowSensorFingerprints));
                        else
                            ShowSensorFingerprints();
                        break;
                    case PROGRESS_ITEM:
                        // On failure intVal keeps its initial 0, so the bar below is reset to
                        // empty.
                        if (_objAppItemManager.GetUInt(lAppletItemHandle, ref intVal, true) != GeneralCodes.OK)
                        {
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the value for " + PROGRESS_ITEM);
                        }
                        else if (intVal >= 100)
                        {
                            // Fingerprinting finished: stop watching the timer and upload the new
                            // values; AlwaysView shows the result message.
                            _objAppItemManager.fncUnRegisterViewAtAppletItem(_intViewHandle, lAppletItemHandle, true);
                            if (ObjAlwaysView.StartSequence("Upload_FingerPrintValues") != GeneralCodes.OK)
                                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Not Able to Read Fingerprint Values");
                            btnStartFingerprint.Enabled = true;
                        }
                        // This runs for every successful read. For example, 42 only moves the bar,
                        // while 100 fills it after the finishing steps above.
                        FPbarControl.Value = intVal;
                        break;
                }
            }
            catch (Exception exc)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Fingerprints : " + exc.Message + exc.StackTrace);
                return ViewResult.Failed;
            }
            return ViewResult.Success;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            int intHandle = -1;
            // These are stored before the try, so the manager and handle stay set even when
            // registration fails.
            _objAppItemManager = clsAppletItemManager;
            _intViewHandle = lViewHandle;
            try
            {
                if (GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem(EXPERT_ITEM, false, lViewHandle, ref intHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object " + EXPERT_ITEM);
                    return ViewResult.Failed;
                }
                ObjAlwaysView.Finger_PrintCompleted += _objAlwaysView_FingerPrintCompleted;
                ObjAlwaysView.FingerPrint_ProgBarReadCompleted += _objAlwaysView_ProgressBarReadCompleted;
                // The sensor visibility is applied once here so it matches the current expert
                // state without waiting for a change notification.
                FPbarControl.Value = 0;
                ShowSensorFingerprints();
                return ViewResult.Success;
            }
            catch (NullReferenceException exc)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Fingerprints : " + exc.Message + exc.StackTrace);
                return ViewResult.Failed;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.Success;
        }

        #endregion

        #region Fingerprinting chain

        private void btnStartFingerprint_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the progress reaches 100.
            if (ObjAlwaysView.ForceSequence("StartFingerPrinting") != GeneralCodes.OK)
                return;
            btnStartFingerprint.Enabled = false;
        }

        private void _objAlwaysView_FingerPrintCompleted(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(FingerPrintCompleted));
            else
                FingerPrintCompleted();
        }

        private void FingerPrintCompleted()
        {
            // This is the second link of the chain: its completion raises
            // FingerPrint_ProgBarReadCompleted.
            ObjAlwaysView.ForceSequence("READFINGERPRINTPROGRESSTIMER");
        }

        private void _objAlwaysView_ProgressBarReadCompleted(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RegisterProgressTimer));
            else
                RegisterProgressTimer();
        }

        private void RegisterProgressTimer()
        {
            int intHandle = -1;
            // After this succeeds, NotifyChanged receives PROGRESS_ITEM changes until they reach
            // 100. If it fails, the failure is only traced, the bar stops moving, and the start
            // button stays disabled.
            if (_objAppItemManager.fncRegisterViewAtAppletItem(PROGRESS_ITEM, true, _intViewHandle, ref intHandle, 0, 3) != GeneralCodes.OK)
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to register " + PROGRESS_ITEM);
        }

        /// <summary>
        /// Reads the verification result; AlwaysView puts it into PRIMARY_CALCS_FP_CustomerFPResults
        /// </summary>
        private void btnReadResults_Click(object sender, EventArgs e)
        {
            // There is no return check and no button lock, so each click forces the sequence
            // again.
            ObjAlwaysView.ForceSequence("READFPRESULTS");
        }

        #endregion
    }
}
