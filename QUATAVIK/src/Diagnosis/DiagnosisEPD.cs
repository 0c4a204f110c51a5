/*
 * Lets the user switch the empty pipe detector, write a threshold and a manual adjust value, and
 * run an automatic adjust whose progress fills a bar. SetAppletItemManagRef stores the manager and
 * view handle, registers the on/off item and subscribes to two view events; Cleanup undoes this.
 * The adjust runs as a chain: the start button forces a sequence, its completion event forces the
 * progress timer read, and that event registers the timer for cyclic reads. NotifyChanged then
 * moves the bar until 100, unregisters, starts the result upload and re-enables the buttons.
 * SetStartAlwView must run before SetAppletItemManagRef.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis page to switch the empty pipe detector on/off, start the Epd adjust,
    /// adjust the Ep value manually and set the Ep threshold
    /// </summary>
    public sealed partial class DiagnosisEPD : UserControl, IView
    {
        private const string COMPONENT_NAME = "DRAVEVIO DTM Mag_IF-HART->Diagnosis->Diagnosis Epd";
        /// <summary>
        /// Kept const because it is both a switch case label in NotifyChanged and the item name
        /// registered in RegisterProgressTimer.
        /// </summary>
        private const string PROGRESS_ITEM = "Primarycalcs_EpdResults_progressTimer";
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        internal IAlwaysView ObjAlwaysView;
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Saved from SetAppletItemManagRef so the progress timer can be registered and
        /// unregistered later, outside that call.
        /// </summary>
        private int _intViewHandle;
        private bool _blnDisposed;

        public DiagnosisEPD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses the view set by SetStartAlwView, which Cleanup clears.
        /// </summary>
        public void RefreshUI()
        {
            grpDiagnosisEPD.Text = ObjAlwaysView.LoadResString("DIAGNOSISEPD");
        }

        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            ObjAlwaysView = alwaysView;
        }

        /// <summary>
        /// Unregisters the view and detaches the adjust events; a second call does nothing
        /// </summary>
        internal void Cleanup()
        {
            if (_blnDisposed)
                return;
            // The manager is null if SetAppletItemManagRef never ran; then there is nothing to
            // unregister.
            if (_objAppItemManager != null)
                _objAppItemManager.fncUnRegisterView(this);
            if (ObjAlwaysView != null)
            {
                ObjAlwaysView.EpdAdjust_Completed -= _objAlwaysView_EpdAdjustCompleted;
                ObjAlwaysView.EpdProgressBarRead_Completed -= _objAlwaysView_ProgressBarReadCompleted;
            }
            ObjAlwaysView = null;
            _blnDisposed = true;
        }

        /// <summary>
        /// Only 0 counts as off; then the value, adjust and threshold controls are disabled
        /// </summary>
        private void EnableDisableBasedonEpdValue()
        {
            bool blnOn = DTMHelper.GetUIntObjectValue("PrimaryCalcs_EpdOnOff", false) != 0;
            // cboEpdOnOff, btnWriteEpdOnOff and txtEpThreshold keep their state, so the detector
            // can still be switched back on; of the threshold controls only the set button is
            // disabled.
            txtActualEpValue.Enabled = blnOn;
            btnAdjustEp.Enabled = blnOn;
            btnStartEpdAdjust.Enabled = blnOn;
            lblEpdProgress.Enabled = blnOn;
            barControlEpdAdj.Enabled = blnOn;
            btnSetEpThreshold.Enabled = blnOn;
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
                // Returns Error until SetAppletItemManagRef has stored the manager; item names
                // other than the two cases below fall through to Success.
                if (_objAppItemManager == null)
                    return ViewResult.Error;

                string strAppletItemName;
                int progressdata = 0;
                _objAppItemManager.GetItemName(lAppletItemHandle, out strAppletItemName);
                switch (strAppletItemName)
                {
                    case "PrimaryCalcs_EpdOnOff":
                        // Enabling controls must happen on the UI thread, so a call from another
                        // thread is queued with BeginInvoke.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(EnableDisableBasedonEpdValue));
                        else
                            EnableDisableBasedonEpdValue();
                        break;
                    case PROGRESS_ITEM:
                        // On a failed read the bar update below still runs with progressdata,
                        // which starts at 0.
                        if (_objAppItemManager.GetUInt(lAppletItemHandle, ref progressdata, true) != GeneralCodes.Success)
                        {
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the value for " + PROGRESS_ITEM);
                        }
                        else if (progressdata >= 100)
                        {
                            // Adjust finished: stop watching the timer, upload the results (AlwaysView shows
                            // the result message) and enable the adjust buttons again.
                            _objAppItemManager.fncUnRegisterViewAtAppletItem(_intViewHandle, lAppletItemHandle, true);
                            if (ObjAlwaysView.StartSequence("Upload_EpdAdjustValues") != GeneralCodes.Success)
                                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Not Able to Read Adjust Set Values");
                            btnAdjustEp.Enabled = true;
                            btnStartEpdAdjust.Enabled = true;
                        }
                        // A read of 40 moves the bar to 40; a read of 100 first ends the adjust,
                        // then the bar shows 100.
                        barControlEpdAdj.Value = progressdata;
                        break;
                }
            }
            catch (Exception exception)
            {
                // Any exception from the manager or the view is logged with its stack trace and
                // reported as Error.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Diagnosis Epd : " + exception.Message + exception.StackTrace);
                return ViewResult.Error;
            }
            return ViewResult.Success;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            int intLinkHandle = -1;
            _objAppItemManager = clsAppletItemManager;
            _intViewHandle = lViewHandle;
            try
            {
                if (GeneralCodes.Success != _objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_EpdOnOff", false, lViewHandle, ref intLinkHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object PrimaryCalcs_EpdOnOff");
                    return ViewResult.Error;
                }
                // Each call adds the handlers once more, and Cleanup removes one subscription of
                // each, so the two calls stay paired.
                ObjAlwaysView.EpdAdjust_Completed += _objAlwaysView_EpdAdjustCompleted;
                ObjAlwaysView.EpdProgressBarRead_Completed += _objAlwaysView_ProgressBarReadCompleted;
                barControlEpdAdj.Value = 0;
                return ViewResult.Success;
            }
            catch (NullReferenceException nullexp)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Diagnosis Epd : " + nullexp.Message + nullexp.StackTrace);
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.Success;
        }

        #endregion

        #region Button clicks and adjust chain

        /// <summary>
        /// Writes the Epd on/off setting and reads it back
        /// </summary>
        private void btnWriteEpdOnOff_Click(object sender, EventArgs e)
        {
            ObjAlwaysView.ForceSequence("EPDONOFFREADWRITE");
        }

        private void btnStartEpdAdjust_Click(object sender, EventArgs e)
        {
            // The adjust buttons stay disabled until the progress reaches 100.
            if (ObjAlwaysView.ForceSequence("StartEpdAdjust") != GeneralCodes.Success)
                return;
            // Disabled only after the sequence starts; on failure both buttons stay enabled so the
            // adjust can be retried.
            btnAdjustEp.Enabled = false;
            btnStartEpdAdjust.Enabled = false;
        }

        private void _objAlwaysView_EpdAdjustCompleted(object sender, CustomEventArgs e)
        {
            // The event may be raised off the UI thread; BeginInvoke queues the next step onto it.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(EpdAdjustCompleted));
            else
                EpdAdjustCompleted();
        }

        private void EpdAdjustCompleted()
        {
            // Second step of the chain; the next step runs when EpdProgressBarRead_Completed
            // reaches this page.
            ObjAlwaysView.ForceSequence("READEPDPROGRESSTIMER");
        }

        private void _objAlwaysView_ProgressBarReadCompleted(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RegisterProgressTimer));
            else
                RegisterProgressTimer();
        }

        /// <summary>
        /// Watches the progress timer (read every cycle) until NotifyChanged sees 100
        /// </summary>
        private void RegisterProgressTimer()
        {
            int linkHandle = -1;
            // A failed registration is only traced; NotifyChanged then gets no progress, so the
            // buttons disabled by the start click stay disabled.
            if (_objAppItemManager.fncRegisterViewAtAppletItem(PROGRESS_ITEM, true, _intViewHandle, ref linkHandle, 0, 3) != GeneralCodes.Success)
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to register " + PROGRESS_ITEM);
        }

        private void btnAdjustEp_Click(object sender, EventArgs e)
        {
            // No range check happens on this page; the field tooltips give 0...255 here and
            // 10...3200 for the threshold.
            ObjAlwaysView.ForceSequence("WRITE_MANUALEPADJUST");
        }

        private void btnSetEpThreshold_Click(object sender, EventArgs e)
        {
            ObjAlwaysView.ForceSequence("WRITE_THRESHOLDEPD");
        }

        #endregion
    }
}
