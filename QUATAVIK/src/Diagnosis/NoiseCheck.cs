using System;
using System.Windows.Forms;
using System.Diagnostics;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// View implementing the Diagnosis->Noise check 
    /// </summary>
    public sealed partial class NoiseCheck : UserControl, IView
	{
        #region Fields and Properties

        private DTGSVItems _objDtgItems;
        private IAppletItemManager _objAppItemManager;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private const string COMPONENT_NAME = "DRAVEVIO DTM Mag_IF-HART->Diagnosis->Diagnosis Noise Check"; 
        private int _intViewHandle;

        /// <summary> Value True if the Object is disposed </summary>
        private bool _blnDisposed = false;
        #endregion

        /// <summary>
        /// Gets or sets the Input output instance of the AlwaysView Class which contains 
        /// all the UI sequence components
        /// </summary>
        internal IAlwaysView ObjAlwaysView;

        /// <summary>
        /// Creates the view and its controls.
        /// </summary>
        public NoiseCheck()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refresh the UI Based on the Text ID
        /// </summary>
        public void RefreshUI()
        {
            // The culture is built from the country code but not used further here.
            CultureInfo objCurCulture = new CultureInfo(ObjAlwaysView.GetCountryCode);     
        }

        /// <summary>
        /// Stores the AlwaysView instance used to run the sequences.
        /// </summary>
        /// <param name="alwaysView"></param>
        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            ObjAlwaysView = alwaysView;
        }

        /// <summary>
        /// Performing cleanup operation before closing the view
        /// </summary>
        internal void Cleanup()
        {
            try
            {
                // Cleanup can run more than once; the flag makes the second and later calls do
                // nothing.
                if (_blnDisposed)
                    return;
                if (_objDtgItems != null)
                {
                    // The view is unregistered and the handlers are detached before the items are
                    // disposed, so no notification reaches a half-released view.
                    _objDtgItems.AppletItemManager.fncUnRegisterView(this);

                    if (ObjAlwaysView != null)
                    {
                        ObjAlwaysView.NoiseCheckCompleted -= _objAlwaysView_NoiseCheckCompleted;

                        ObjAlwaysView.NoisechkProgBarReadCompleted -= _objAlwaysView_ProgressBarReadCompleted;
                    }
                    _objDtgItems.Dispose();
                    _objDtgItems = null;
                }
                // ObjAlwaysView is cleared even when _objDtgItems was null, so its handlers stay
                // attached in that case.
                ObjAlwaysView = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException exc)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, exc.Message + exc.StackTrace);
            }
        }
   
		/// <summary>
        /// Destructor which releases allocated resources
        /// </summary>
        public ViewResult Destroy()
        {
            Cleanup();
            return ViewResult.Success;
        }

        /// <summary>
        /// Hide the current view interface, if no function to register to APM, just return.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Implementation of APM notification
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string strItemName;
            try
            {
                // Notifications that arrive before SetAppletItemManagRef has stored the manager
                // are reported as failed.
                if (_objAppItemManager == null)
                    return ViewResult.Failed;

                int intVal = 0;

                GeneralCodes intSuccess = _objAppItemManager.GetItemName(lAppletItemHandle, out strItemName);
                // Only the progress timer and the noise check result are handled; other item names
                // are ignored and reported as success.
                switch (strItemName)
                {
                    case "Primarycalcs_GroundingCheckResults_progressTimer":
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)delegate { NotifyChanged(lAppletItemHandle, bShadowValue, lStateInfo, lUserlong); });
                            break;
                        }
                        intSuccess = _objAppItemManager.GetUInt(lAppletItemHandle, ref intVal, true);
                        if (intSuccess == GeneralCodes.OK)
                        {
                            // The device reports the check's progress as a count that finishes at
                            // 100; at or above it the timer is no longer watched, the result
                            // values are uploaded and the start button is re-enabled.
                            if (intVal >= 100)
                            {
                                // The progress timer is unregistered before the upload starts so
                                // later progress notifications do not start the upload sequence
                                // again.
                                _objAppItemManager.fncUnRegisterViewAtAppletItem(_intViewHandle, lAppletItemHandle, true);

                                //Read the ProgBar Values after process Compeltd
                                intSuccess = ObjAlwaysView.StartSequence("Upload_NoiseCheckValues");
                                // A failed upload is only traced; the button is still re-enabled
                                // below so another check can be started.
                                if (intSuccess != GeneralCodes.OK)
                                    _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Not Able to Read Adjust Set Values");

                                btnStartNoiseCheck.Enabled = true;
                            }
                        }
                        else
                        {
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to get the value for Primarycalcs_GroundingCheckResults_progressTimer");
                        }

                        // The bar is updated even when the read failed; intVal then keeps its
                        // starting value 0 and the bar drops back to empty.
                        NCbarControlAdj.Value = intVal;
                        break;

                    case "PRIMARY_CALCS_NoiseCheckResults":
                        // NotifyChanged may arrive on a thread other than the UI thread; Run
                        // changes control visibility, so it is posted to the UI thread in that
                        // case.
                        if (this.InvokeRequired)
                        {
                            MethodInvoker objDirMethodCheck = new MethodInvoker(Run);
                            this.BeginInvoke(objDirMethodCheck);
                        }
                        else
                        {
                            Run();
                        }
                        break;
                }
            }
            catch (NullReferenceException exc)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Digital Input : " + exc.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exc.StackTrace);
                return ViewResult.Failed;
            }
            catch (Exception exc)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Digital Input : " + exc.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exc.StackTrace);
                return ViewResult.Failed;
            }
            return ViewResult.Success;
        }

        /// <summary>
        /// The SetAppletItemManager method will be invoked after the view is instantiated.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            int intHandle = -1;
            _objAppItemManager = clsAppletItemManager;
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            bool blnSuccessful = true;
            _intViewHandle = lViewHandle;


            try
            {
                // Both registrations share intHandle, so after this call it holds the handle of
                // the second item only.
                if (GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem("PRIMARY_CALCS_NoiseCheckResults", false, lViewHandle, ref intHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object PRIMARY_CALCS_NoiseCheckResults");
                    blnSuccessful = false;
                }

                if(GeneralCodes.OK!=_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref intHandle, 0, 0)) 
                {
                   _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                   blnSuccessful = false;
                }

                // The handlers are attached even when a registration above failed; ObjAlwaysView
                // must be set through SetStartAlwView before this method runs, or the
                // NullReferenceException handler returns Failed.
                ObjAlwaysView.NoiseCheckCompleted += _objAlwaysView_NoiseCheckCompleted;
                ObjAlwaysView.NoisechkProgBarReadCompleted += _objAlwaysView_ProgressBarReadCompleted;

                // The designer starts the bar at 264, so it is reset to 0 here before any progress
                // arrives.
                NCbarControlAdj.Value = 0;

                return blnSuccessful ? ViewResult.Success : ViewResult.Failed;

            }
            catch (NullReferenceException exc)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + exc.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exc.StackTrace);
                return ViewResult.Failed;
            }
            catch (Exception exc)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + exc.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + exc.StackTrace);
                return ViewResult.Failed;
            }
        }

        /// <summary>
        /// Show the current interface. 
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Starts the noise check
        /// Marshals the call to the UI thread if the click is raised from another thread
        /// </summary>
        private void btnStartNoiseCheck_Click(object sender, EventArgs e)
        {
            // Marshals to the UI thread because StartNoiseCheck changes the button's Enabled
            // state.
            if (this.InvokeRequired)
            {
                MethodInvoker method = new MethodInvoker(StartNoiseCheck);
                this.BeginInvoke(method);
            }
            else
                StartNoiseCheck();
        }
        /// <summary>
        /// Executes the ForceSequence method of the AlwaysView class
        /// If the method is called with an argument string "StartNoiseCheck" noise check gets started
        /// Set the the button enable property accordingly
        /// </summary>
        private void StartNoiseCheck()
        {
            // The button stays enabled when the sequence cannot be forced, so the user can try
            // again; it is disabled only once the check has started.
            if (ObjAlwaysView.ForceSequence("StartNoiseCheck") != GeneralCodes.OK)
            {
                return;
            }
            btnStartNoiseCheck.Enabled = false;
        }


        /// <summary>
        /// Event handling for NoiseCheckcompleted event. Marshals the call to the UI thread if the event is raised
        /// through a different thread.
        /// </summary>
        private void _objAlwaysView_NoiseCheckCompleted(object sender, CustomEventArgs e)
        {
            // NoiseCheckCompleted may be raised on a worker thread, so the follow-up sequence is
            // started on the UI thread.
            if (this.InvokeRequired)
            {
                MethodInvoker method = new MethodInvoker(NoiseCheckCompleted);
                this.BeginInvoke(method);
            }
            else
                NoiseCheckCompleted();
        }

        /// <summary>
        /// Event handling NoiseCheckCompleted event
        /// </summary>
        private void NoiseCheckCompleted()
        {
            // Starts reading the progress timer once the device reports the check complete;
            // ProgressBarReadCompleted follows and registers the timer item.
            ObjAlwaysView.ForceSequence("READNOISECHKPROGRESSTIMER");
        }


        /// <summary>
        /// Event handling NoisechkProgBarReadCompleted event
        /// </summary>
        private void _objAlwaysView_ProgressBarReadCompleted(object sender, CustomEventArgs e)
        {          
            int intHandle = -1;

            // The progress timer is registered only once the progress bar read has completed, so
            // progress notifications come only while a check is running; NotifyChanged unregisters
            // it again at 100.
            GeneralCodes intSuccess = _objAppItemManager.fncRegisterViewAtAppletItem("Primarycalcs_GroundingCheckResults_progressTimer", true, _intViewHandle, ref intHandle, 0, 3);
            if (intSuccess != GeneralCodes.OK)
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Failed to register Primarycalcs_GroundingCheckResults_progressTimer");
        }

        /// <summary>
        /// If the value of the APM ID PRIMARY_CALCS_NoiseCheckResults
        /// equals 1, Picture box 1 is shown, if the value is 2 Picture box 2 is shown. However, 
        /// if the value of the APM ID equals 0, Picture box 3 is shown.
        /// </summary>
        public void Run()
        {
            // Only 1, 2 and 0 are handled; any other value leaves whichever icon is shown
            // unchanged. The three icons share one location, so exactly one should be visible at a
            // time.
            uint uintUIResult = (UInt32)DTMHelper.GetUIntObjectValue("PRIMARY_CALCS_NoiseCheckResults", false);

            if (uintUIResult == 1)
            {
                pictureBox2.Hide();
                pictureBox1.Show();
                pictureBox3.Hide();
            }
            else if (uintUIResult == 2)
            {
                pictureBox2.Show();
                pictureBox1.Hide();
                pictureBox3.Hide();
            }
            else if (uintUIResult == 0)
            {
                pictureBox2.Hide();
                pictureBox1.Hide();
                pictureBox3.Show();
            }
        }
	}
}
