/*
 * Shows a device's gas bubble diagnosis items in a WinForms panel and drives their write and
 * adjust sequences through an applet item manager and an always-view sequence runner. The host
 * first passes the always-view to SetStartAlwView, then calls SetAppletItemManagRef, which
 * registers for the on/off item and hooks two always-view completion events. Each on/off
 * notification enables or disables the value, threshold and adjust controls. An adjustment runs as
 * a chain of steps: the start button forces a start sequence, its completion event forces a
 * progress-timer read, and that read's completion registers for progress notifications. Those
 * notifications move the bar until a value of 100 or more unregisters the progress item, uploads
 * the results and re-enables the button. Destroy, through Cleanup, undoes the registration and the
 * event hooks.
 */
#region << Using >>

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;
using FEX300EXT;

#endregion

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Implements IView, so the host drives it through SetAppletItemManagRef, NotifyChanged, Show,
    /// Hide and Destroy; Show and Hide do no work and return OK.
    /// </summary>
    public sealed class DiagnosisGasBubble : UserControl, IView
    {
        #region << Variables >>

        /// <summary>
        /// Tag passed with every trace and debug message from this view, so log entries can be
        /// matched to it.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM Mag_IF-HART->Diagnosis->Diagnosis GasB";
        /// <summary>
        /// Shared helper taken once from GetInstance; the catch blocks and failed calls below log
        /// through it rather than rethrowing.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #region << Handle System.ComponentModel >>

        /// <summary>
        /// Supplies the named sequences, the country code and the two adjust-flow events; it is
        /// null until SetStartAlwView runs and is null again after a completed Cleanup.
        /// </summary>
        internal IAlwaysView ObjAlwaysView = null;

        #endregion

        #region << Handle DTM >>

        /// <summary>
        /// Created in SetAppletItemManagRef and disposed in Cleanup; Cleanup only unregisters the
        /// view and unhooks events while this is non-null.
        /// </summary>
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// Used for item-name lookup, value reads and registering or unregistering single items;
        /// Cleanup does not clear it.
        /// </summary>
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Stored because the progress-item registration and unregistration happen in event
        /// handlers that do not receive the view handle.
        /// </summary>
        private int _intViewHandle;
        /// <summary>
        /// Becomes true only when Cleanup reaches its end without an exception.
        /// </summary>
        private bool _blnDisposed;

        #endregion

        #endregion

        #region << Constructor >>

        public DiagnosisGasBubble()
        {
            InitializeComponent();
            // Set after InitializeComponent so that it overrides the designer width of 214.
            cboGasBOnOff.ComboWidth = 100;
        }

        #endregion

        #region << IView Members >>

        #region << Refresh UI to show new values >>

        public void RefreshUI()
        {
            // Builds a culture from the always-view country code, so it throws if ObjAlwaysView is
            // still null.
            var objCurrentCulture = new CultureInfo(ObjAlwaysView.GetCountryCode);
           
        }
        #endregion
        #region << Non Interface Methods >>

        /// <summary>
        /// Must be called before SetAppletItemManagRef and before any button is used, because those
        /// paths dereference ObjAlwaysView without a null check.
        /// </summary>
        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            ObjAlwaysView = alwaysView;
        }

        private void btnWriteGasBOnOff_Click(object sender, EventArgs e)
        {
            // The return code of this sequence is ignored, unlike in StartGASBAdjust, so a failed
            // write gives no feedback here.
            ObjAlwaysView.ForceSequence("GASBONOFFREADWRITE");
        }

        /// <summary>
        /// A value of 0 for the on/off item disables every value, adjust and threshold control; any
        /// other value enables them. Only the on/off combo and its write button stay usable in
        /// either state.
        /// </summary>
        private void EnableDisableBasedonGasBValue()
        {
            // Read by item name through DTMHelper rather than through _objAppItemManager, so this
            // step does not use the stored manager reference.
            uint value = DTMHelper.GetUIntObjectValue("PrimaryCalcs_MAGIC_GasBubble_OnOff", false);

            // Example: a value of 1 or 2 takes the else branch and enables the controls; only an
            // exact 0 disables them.
            if (0 == value)
            {
                txtActualGasBValue.Enabled = false;
                btnStartGasBAdjust.Enabled = false;
                txtGasBThreshold.Enabled = false;
                lblSysZeroProgress.Enabled = false;
                barControlGasBAdj.Enabled = false;
                btnSetGasBThreshold1.Enabled = false;
            }
            else
            {
                txtActualGasBValue.Enabled = true;
                btnStartGasBAdjust.Enabled = true;
                txtGasBThreshold.Enabled = true;
                lblSysZeroProgress.Enabled = true;
                barControlGasBAdj.Enabled = true;
                btnSetGasBThreshold1.Enabled = true;
            }
        }

        #endregion
        #region << General Methods >>
        #region << Cleanup >>

        /// <summary>
        /// Runs its body only once, guarded by _blnDisposed. It unregisters the view, unhooks the
        /// always-view events and drops the references. A NullReferenceException is only traced; in
        /// that case _blnDisposed stays false, so a later call tries again.
        /// </summary>
        internal void Cleanup()
        {
            try
            {
                if (_blnDisposed) return;
                // The always-view events are hooked only after _objDtgItems exists, so when this
                // block is skipped nothing has been subscribed and only ObjAlwaysView is cleared.
                if (null != _objDtgItems)
                {
                    // Done through the manager held by _objDtgItems, before that object is
                    // disposed a few lines below.
                    _objDtgItems.AppletItemManager.fncUnRegisterView(this);
                    if (ObjAlwaysView != null)
                    {
                        ObjAlwaysView.GasBAdjustCompleted -= _objAlwaysView_GasBAdjustCompleted;
                        ObjAlwaysView.GasBProgressBarReadCompleted -= _objAlwaysView_ProgressBarReadCompleted;
                    }
                    _objDtgItems.Dispose();
                    _objDtgItems = null;
                }
                ObjAlwaysView = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException exception)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.INFORMATIONAL, exception.Message + exception.StackTrace);
            }
        }

        public ViewResult Destroy()
        {
            // Returns OK even when Cleanup caught a NullReferenceException and only traced it.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide the View
        /// </summary>
        /// <returns>Return Code</returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Notification of any changes in Variable Values of the registered Objects
        /// </summary>
        /// <param name="lAppletItemHandle">AppletItem Handle on which the notification is received</param>
        /// <param name="bShadowValue">Shadow or Device value</param>
        /// <param name="lStateInfo">State information of the AppletItem</param>
        /// <param name="lUserlong">User Defined parameter of Registration</param>
        /// <returns>Return Code</returns>
        public ViewResult NotifyChanged(Int32 lAppletItemHandle, Boolean bShadowValue, Int32 lStateInfo, Int32 lUserlong)
        {
            try
            {
                // FAIL until SetAppletItemManagRef has stored a manager.
                if (null == _objAppItemManager) return ViewResult.FAIL;

                string strItemName;
                int iProgressvalue = 0;
                // The returned code is not checked before the switch; an item name that matches no
                // case is ignored and the method returns OK.
                GeneralCodes objGeneralCodes = _objAppItemManager.GetItemName(lAppletItemHandle, out strItemName);
                // Items are matched by name rather than by handle, so the handles returned at
                // registration need not be kept.
                switch (strItemName)
                {
                    case "PrimaryCalcs_MAGIC_GasBubble_OnOff":
                        // Notifications can arrive on a non-UI thread, so control changes are
                        // marshalled onto the UI thread with BeginInvoke, which does not wait for
                        // them.
                        if (InvokeRequired)
                        {
                            MethodInvoker objMethodInvoker = EnableDisableBasedonGasBValue;
                            BeginInvoke(objMethodInvoker);
                        }
                        else
                        {
                            EnableDisableBasedonGasBValue();
                        }
                        break;
                    case "PrimaryCalcs_MAGIC_GasBubbleCalibrationResults_progressTimer":
                        // Off the UI thread, the whole call is reposted to the UI thread and this
                        // call returns OK at once; the reposted call then reads the value and sets
                        // the bar there.
                        if (InvokeRequired)
                        {
                            BeginInvoke((MethodInvoker)delegate { NotifyChanged(lAppletItemHandle, bShadowValue, lStateInfo, lUserlong); });
                            break;
                        }
                        {
                            // Example: a read of 40 sets the bar to 40 and keeps the registration;
                            // a read of 100 unregisters the item, starts the upload and re-enables
                            // the button, then sets the bar to 100.
                            objGeneralCodes = _objAppItemManager.GetUInt(lAppletItemHandle, ref iProgressvalue, true);
                            if (objGeneralCodes != GeneralCodes.OK)
                            {
                                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.INFORMATIONAL, "Failed to get the value for PrimaryCalcs_MAGIC_GasBubbleCalibrationResults_progressTimer");
                            }
                            else
                            {
                                // Progress is treated as a percentage: at 100 or more the run is
                                // finished, so this view stops listening to the progress item,
                                // asks for the adjust results to be uploaded, and enables the
                                // start button again for another run.
                                if (iProgressvalue >= 100)
                                {
                                    // Unregistering first keeps further progress notifications
                                    // from starting the upload sequence a second time for the same
                                    // run.
                                    _objAppItemManager.fncUnRegisterViewAtAppletItem(_intViewHandle, lAppletItemHandle, true);
                                    // A failed upload is only traced; the button is still
                                    // re-enabled and the registration stays dropped, so a new run
                                    // has to go through the start button again.
                                    if (ObjAlwaysView.StartSequence("Upload_GASBAdjustValues") !=
                                        GeneralCodes.OK)
                                    {
                                        _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.INFORMATIONAL,
                                            "Not Able to Read Adjust Set Values");
                                    }
                                    btnStartGasBAdjust.Enabled = true;
                                }
                            }
                            // Runs whether or not the read succeeded; on failure the bar gets the
                            // initial 0, because the out value is only replaced by a successful
                            // read.
                            barControlGasBAdj.Value = iProgressvalue;
                        }
                        break;
                }

            }
            catch (NullReferenceException exception)
            {
                // Both handlers log the same text and return FAIL; this one also covers
                // ObjAlwaysView being null when progress reaches 100.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.INFORMATIONAL, "Exception Occured in Digital Input : " + exception.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.INFORMATIONAL, "Stack Trace :" + exception.StackTrace);
                return ViewResult.FAIL;
            }
            catch (Exception exception)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.INFORMATIONAL, "Exception Occured in Digital Input : " + exception.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.INFORMATIONAL, "Stack Trace :" + exception.StackTrace);
                return ViewResult.FAIL;
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Method to set Application item Manager Reference
        /// </summary>
        /// <param name="lViewHandle">View Handle</param>
        /// <param name="clsAppletItemManager">Applet Item Manager Reference</param>
        /// <returns>Return Code</returns>
        public ViewResult SetAppletItemManagRef(Int32 lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The same variable receives the handle from both registrations and is not stored
                // afterwards; NotifyChanged identifies items by name and does not need it.
                int lCurrAppletItemHandle = -1;

                _objAppItemManager = clsAppletItemManager;
                // Built before the registrations so Cleanup can later unregister this view through
                // it, even if a registration below fails.
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                bool blnReturn = true;
                _intViewHandle = lViewHandle;

                if (GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_MAGIC_GasBubble_OnOff", false, lViewHandle, ref lCurrAppletItemHandle, 0x00, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.INFORMATIONAL, "Failed to Register SVD ObjectPrimaryCalcs_MAGIC_GasBubble_OnOff");
                    blnReturn = false;
                }
                // This registration failing also makes the method return FAIL, even when the
                // on/off registration succeeded.
                if (GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lCurrAppletItemHandle, 0x00, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.INFORMATIONAL, "Failed to Register SVD Object dummyobjectforregistration");
                    blnReturn = false;
                }

                // Needs ObjAlwaysView to be set through SetStartAlwView before this call;
                // otherwise the NullReferenceException handler below returns FAIL, and the
                // registrations above stay in place without these event subscriptions.
                ObjAlwaysView.GasBAdjustCompleted += _objAlwaysView_GasBAdjustCompleted;
                ObjAlwaysView.GasBProgressBarReadCompleted += _objAlwaysView_ProgressBarReadCompleted;

                // Resets the bar, which the designer starts at 264.
                barControlGasBAdj.Value = 0;
                // FAIL here means at least one registration failed; the events are still hooked
                // and the bar is still reset in that case.
                return blnReturn ? ViewResult.OK : ViewResult.FAIL;
            }
            catch (NullReferenceException exception)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.INFORMATIONAL, "Exception Occured in Input Output configuration : " + exception.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.INFORMATIONAL, "Stack Trace :" + exception.StackTrace);
                return ViewResult.FAIL;
            }
            catch (Exception exception)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.INFORMATIONAL, "Exception Occured in Input Output configuration : " + exception.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.INFORMATIONAL, "Stack Trace :" + exception.StackTrace);
                return ViewResult.FAIL;
            }
        }

        /// <summary>
        /// Show the View
        /// </summary>
        /// <returns>Return Code</returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #endregion

        private void btnStartGasBAdjust_Click(object sender, EventArgs e)
        {
            // Click events are raised on the UI thread, so the else branch is the usual path; the
            // check only matters if this handler is called from elsewhere.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(StartGASBAdjust));
            else
                StartGASBAdjust();
        }

        /// <summary>
        /// Starts the gas bubble adjustment through the always-view sequence, which must already be
        /// set through SetStartAlwView.
        /// </summary>
        private void StartGASBAdjust()
        {
            // Uses ForceSequence and checks its code; only an OK result disables the button.
            if (GeneralCodes.OK != ObjAlwaysView.ForceSequence("StartGASBAdjust"))
            {
                return;
            }
            // The button stays disabled until a progress notification reports 100 or more; if the
            // sequence fails to start, it stays enabled so the user can retry.
            btnStartGasBAdjust.Enabled = false;
        }

        void _objAlwaysView_GasBAdjustCompleted(object sender, CustomEventArgs e)
        {
            // The InvokeRequired check lets the always-view raise this event from another thread,
            // because the follow-up step runs on the UI thread.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(GasBAdjustCompleted));
            else
                GasBAdjustCompleted();
        }

        /// <summary>
        /// Step two of the adjust flow: when the adjustment has been started on the device, read
        /// the progress timer, whose completion event then registers this view for progress
        /// notifications.
        /// </summary>
        private void GasBAdjustCompleted()
        {
            // The return code is ignored; if this read fails, the progress registration in the
            // next step never happens and the button stays disabled.
            ObjAlwaysView.ForceSequence("READGASBPROGRESSTIMER");
        }

        /// <summary>
        /// Touches no controls, so unlike the other handlers it does not marshal to the UI thread
        /// and runs on whichever thread raises the event.
        /// </summary>
        void _objAlwaysView_ProgressBarReadCompleted(object sender, CustomEventArgs e)
        {
            GeneralCodes objCode;
            // The handle written back is not kept; the progress item is later unregistered with
            // the handle that NotifyChanged receives.
            int notUsed = -1;
            // The progress item is registered only after the progress-timer read sequence has
            // completed, so notifications for it arrive only while an adjustment is being watched;
            // registration is dropped again once progress reaches 100.
            objCode = _objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_MAGIC_GasBubbleCalibrationResults_progressTimer",
                                                                    true, _intViewHandle, ref notUsed, 0, 0x0003);
            if (objCode != GeneralCodes.OK)
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.INFORMATIONAL,
                                             "Failed to register PrimaryCalcs_MAGIC_GasBubbleCalibrationResults_progressTimer");
        }

        /// <summary>
        /// Writes the gas bubble threshold through a named sequence; this handler is wired to
        /// btnSetGasBThreshold1.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            // The return code is ignored, so a failed threshold write is neither shown nor logged.
            ObjAlwaysView.ForceSequence("WRITE_THRESHOLDGASB");
        }
        
        #endregion

        #region << Component Designer generated code >>

        private IContainer components = null;
        private GroupBox grpDiagnosisEPD;
        private BarControl barControlGasBAdj;
        private Label lblSysZeroProgress;
        private Button btnStartGasBAdjust;
        private DTGLblCmbUnit cboGasBOnOff;
        private DTGLabelTextUnit txtActualGasBValue;
        private DTGLabelTextUnit txtGasBThreshold;
        private Button btnWriteGasBOnOff;
        private Button btnSetGasBThreshold1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;

        /// <summary>
        /// Only disposes designer components; the registrations and event hooks are released only
        /// through Destroy, which calls Cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The custom text and combo controls are bound to device items through their ObjectName
        /// properties; the on/off combo names the same item that NotifyChanged watches to enable or
        /// disable the other controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DiagnosisGasBubble));
            this.grpDiagnosisEPD = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.txtGasBThreshold = new DTGLabelTextUnit();
            this.btnSetGasBThreshold1 = new Button();
            this.groupBox1 = new GroupBox();
            this.txtActualGasBValue = new DTGLabelTextUnit();
            this.cboGasBOnOff = new DTGLblCmbUnit();
            this.barControlGasBAdj = new BarControl();
            this.btnWriteGasBOnOff = new Button();
            this.btnStartGasBAdjust = new Button();
            this.lblSysZeroProgress = new Label();
            this.grpDiagnosisEPD.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDiagnosisEPD
            // 
            this.grpDiagnosisEPD.Controls.Add(this.groupBox2);
            this.grpDiagnosisEPD.Controls.Add(this.groupBox1);
            this.grpDiagnosisEPD.Location = new Point(17, 20);
            this.grpDiagnosisEPD.Name = "grpDiagnosisEPD";
            this.grpDiagnosisEPD.Size = new Size(876, 272);
            this.grpDiagnosisEPD.TabIndex = 2;
            this.grpDiagnosisEPD.TabStop = false;
            this.grpDiagnosisEPD.Text = "Diagnosis Gas Bub.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtGasBThreshold);
            this.groupBox2.Controls.Add(this.btnSetGasBThreshold1);
            this.groupBox2.Location = new Point(16, 202);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(851, 62);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            // 
            // txtGasBThreshold
            // 
            this.txtGasBThreshold.AcceptsReturn = false;
            this.txtGasBThreshold.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtGasBThreshold.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtGasBThreshold.AutoCompleteMode = AutoCompleteMode.None;
            this.txtGasBThreshold.AutoCompleteSource = AutoCompleteSource.None;
            this.txtGasBThreshold.AutoSize = true;
            this.txtGasBThreshold.BackColorControl = SystemColors.Window;
            this.txtGasBThreshold.BorderStyle = BorderStyle.Fixed3D;
            this.txtGasBThreshold.CaptionLabel = "Gas Bubble Threshold";
            this.txtGasBThreshold.CaptionUnit = "";
            this.txtGasBThreshold.CharacterCasing = CharacterCasing.Normal;
            this.txtGasBThreshold.CycleTimeText = 0;
            this.txtGasBThreshold.CycleTimeUnit = 0;
            this.txtGasBThreshold.HideSelection = true;
            this.txtGasBThreshold.LabelTextId = "Gas Bubble Threshold";
            this.txtGasBThreshold.LeftLabel = 0;
            this.txtGasBThreshold.LeftText = 165;
            this.txtGasBThreshold.LeftUnit = 271;
            this.txtGasBThreshold.Lines = new string[0];
            this.txtGasBThreshold.Location = new Point(16, 23);
            this.txtGasBThreshold.MaxLength = 32767;
            this.txtGasBThreshold.MaxLimt = "";
            this.txtGasBThreshold.MinLimt = "";
            this.txtGasBThreshold.Multiline = false;
            this.txtGasBThreshold.Name = "txtGasBThreshold";
            this.txtGasBThreshold.ObjectNameDispVal = "";
            this.txtGasBThreshold.ObjectNameText = "PrimaryCalcs_MAGIC_GasBubbleThreshold";
            this.txtGasBThreshold.ObjectNameUnit = "";
            this.txtGasBThreshold.PasswordChar = '\0';
            this.txtGasBThreshold.ReadOnly = false;
            this.txtGasBThreshold.RegisterStatusText = false;
            this.txtGasBThreshold.RegisterStatusUnit = false;
            this.txtGasBThreshold.ScrollBars = ScrollBars.None;
            this.txtGasBThreshold.SetIcon = ParameterIcon.ReadWrite;
            this.txtGasBThreshold.SetPrecision = 2;
            this.txtGasBThreshold.ShowIcon = true;
            this.txtGasBThreshold.Size = new Size(302, 20);
            this.txtGasBThreshold.SuppressResize = true;
            this.txtGasBThreshold.TabIndex = 36;
            this.txtGasBThreshold.Tag = "1";
            this.txtGasBThreshold.TextAlign = HorizontalAlignment.Right;
            this.txtGasBThreshold.TextWidth = 100;
            this.txtGasBThreshold.ToolTipIcon = null;
            this.txtGasBThreshold.ToolTipText = "1.000000...1000000";
            this.txtGasBThreshold.UnitTextId = "";
            this.txtGasBThreshold.UseSystemPasswordChar = false;
            this.txtGasBThreshold.VisibleLabel = true;
            this.txtGasBThreshold.VisibleUnit = true;
            this.txtGasBThreshold.WidthLabel = 135;
            this.txtGasBThreshold.WidthUnit = 30;
            this.txtGasBThreshold.WordWrap = true;
            // 
            // btnSetGasBThreshold1
            // 
            this.btnSetGasBThreshold1.Location = new Point(586, 16);
            this.btnSetGasBThreshold1.Name = "btnSetGasBThreshold1";
            this.btnSetGasBThreshold1.Size = new Size(149, 36);
            this.btnSetGasBThreshold1.TabIndex = 38;
            this.btnSetGasBThreshold1.Text = "Set Gas Bubble Threshold";
            this.btnSetGasBThreshold1.UseVisualStyleBackColor = true;
            this.btnSetGasBThreshold1.Click += new EventHandler(this.button1_Click_1);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtActualGasBValue);
            this.groupBox1.Controls.Add(this.cboGasBOnOff);
            this.groupBox1.Controls.Add(this.barControlGasBAdj);
            this.groupBox1.Controls.Add(this.btnWriteGasBOnOff);
            this.groupBox1.Controls.Add(this.btnStartGasBAdjust);
            this.groupBox1.Controls.Add(this.lblSysZeroProgress);
            this.groupBox1.Location = new Point(16, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(851, 180);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            // 
            // txtActualGasBValue
            // 
            this.txtActualGasBValue.AcceptsReturn = false;
            this.txtActualGasBValue.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtActualGasBValue.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtActualGasBValue.AutoCompleteMode = AutoCompleteMode.None;
            this.txtActualGasBValue.AutoCompleteSource = AutoCompleteSource.None;
            this.txtActualGasBValue.AutoSize = true;
            this.txtActualGasBValue.BackColorControl = SystemColors.Window;
            this.txtActualGasBValue.BorderStyle = BorderStyle.Fixed3D;
            this.txtActualGasBValue.CaptionLabel = "Gas Bubble Value";
            this.txtActualGasBValue.CaptionUnit = "";
            this.txtActualGasBValue.CharacterCasing = CharacterCasing.Normal;
            this.txtActualGasBValue.CycleTimeText = 10;
            this.txtActualGasBValue.CycleTimeUnit = 0;
            this.txtActualGasBValue.HideSelection = true;
            this.txtActualGasBValue.LabelTextId = "Gas Bubble Value";
            this.txtActualGasBValue.LeftLabel = 0;
            this.txtActualGasBValue.LeftText = 165;
            this.txtActualGasBValue.LeftUnit = 271;
            this.txtActualGasBValue.Lines = new string[0];
            this.txtActualGasBValue.Location = new Point(16, 58);
            this.txtActualGasBValue.MaxLength = 32767;
            this.txtActualGasBValue.MaxLimt = "";
            this.txtActualGasBValue.MinLimt = "";
            this.txtActualGasBValue.Multiline = false;
            this.txtActualGasBValue.Name = "txtActualGasBValue";
            this.txtActualGasBValue.ObjectNameDispVal = "";
            this.txtActualGasBValue.ObjectNameText = "PrimaryCalcs_MAGIC_GasBubbleValue";
            this.txtActualGasBValue.ObjectNameUnit = "";
            this.txtActualGasBValue.PasswordChar = '\0';
            this.txtActualGasBValue.ReadOnly = false;
            this.txtActualGasBValue.RegisterStatusText = false;
            this.txtActualGasBValue.RegisterStatusUnit = false;
            this.txtActualGasBValue.ScrollBars = ScrollBars.None;
            this.txtActualGasBValue.SetIcon = ParameterIcon.ReadWrite;
            this.txtActualGasBValue.SetPrecision = 2;
            this.txtActualGasBValue.ShowIcon = true;
            this.txtActualGasBValue.Size = new Size(302, 20);
            this.txtActualGasBValue.SuppressResize = true;
            this.txtActualGasBValue.TabIndex = 35;
            this.txtActualGasBValue.Tag = "1";
            this.txtActualGasBValue.TextAlign = HorizontalAlignment.Right;
            this.txtActualGasBValue.TextWidth = 100;
            this.txtActualGasBValue.ToolTipIcon = null;
            this.txtActualGasBValue.ToolTipText = "";
            this.txtActualGasBValue.UnitTextId = "";
            this.txtActualGasBValue.UseSystemPasswordChar = false;
            this.txtActualGasBValue.VisibleLabel = true;
            this.txtActualGasBValue.VisibleUnit = true;
            this.txtActualGasBValue.WidthLabel = 135;
            this.txtActualGasBValue.WidthUnit = 30;
            this.txtActualGasBValue.WordWrap = true;
            // 
            // cboGasBOnOff
            // 
            this.cboGasBOnOff.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.cboGasBOnOff.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.cboGasBOnOff.AutoCompleteMode = AutoCompleteMode.None;
            this.cboGasBOnOff.AutoCompleteSource = AutoCompleteSource.None;
            this.cboGasBOnOff.BackColorControl = SystemColors.Window;
            this.cboGasBOnOff.CaptionLabel = "Gas Bubble On/Off";
            this.cboGasBOnOff.CaptionUnit = null;
            this.cboGasBOnOff.ComboWidth = 214;
            this.cboGasBOnOff.CycleTimeCombo = 0;
            this.cboGasBOnOff.DataSource = null;
            this.cboGasBOnOff.DrawMode = DrawMode.Normal;
            this.cboGasBOnOff.DropDownHeight = 106;
            this.cboGasBOnOff.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGasBOnOff.DropDownWidth = 100;
            this.cboGasBOnOff.Editable = true;
            this.cboGasBOnOff.FlatStyle = FlatStyle.Standard;
            this.cboGasBOnOff.FormatInfo = null;
            this.cboGasBOnOff.FormattingEnabled = true;
            this.cboGasBOnOff.IntegralHeight = true;
            this.cboGasBOnOff.ItemHeight = 13;
            this.cboGasBOnOff.LabelTextId = "Gas Bubble On/Off";
            this.cboGasBOnOff.LeftCombo = 165;
            this.cboGasBOnOff.LeftLabel = 0;
            this.cboGasBOnOff.LeftUnit = 385;
            this.cboGasBOnOff.Location = new Point(16, 21);
            this.cboGasBOnOff.MaxDropDownItems = 8;
            this.cboGasBOnOff.MaxLength = 0;
            this.cboGasBOnOff.Name = "cboGasBOnOff";
            this.cboGasBOnOff.ObjectNameCombo = "PrimaryCalcs_MAGIC_GasBubble_OnOff";
            this.cboGasBOnOff.ObjectNameUnit = "";
            this.cboGasBOnOff.RegisterStatusCombo = false;
            this.cboGasBOnOff.RegisterStatusUnit = false;
            this.cboGasBOnOff.SelectedIndex = -1;
            this.cboGasBOnOff.SelectedItem = null;
            this.cboGasBOnOff.SelectedValue = null;
            this.cboGasBOnOff.SetIcon = ComboParameterIcon.ReadWrite;
            this.cboGasBOnOff.ShowIcon = true;
            this.cboGasBOnOff.Size = new Size(402, 21);
            this.cboGasBOnOff.Sorted = false;
            this.cboGasBOnOff.SuppressResize = true;
            this.cboGasBOnOff.TabIndex = 34;
            this.cboGasBOnOff.Tag = "1";
            this.cboGasBOnOff.ToolTipIcon = null;
            this.cboGasBOnOff.ToolTipText = "";
            this.cboGasBOnOff.UnitTextId = "";
            this.cboGasBOnOff.VisibleLabel = true;
            this.cboGasBOnOff.VisibleUnit = true;
            this.cboGasBOnOff.WidthLabel = 135;
            this.cboGasBOnOff.WidthUnit = 15;
            // 
            // barControlGasBAdj
            // 
            this.barControlGasBAdj.BackgroundImage = (Image)resources.GetObject("barControlGasBAdj.BackgroundImage");
            this.barControlGasBAdj.BackgroundImageLayout = ImageLayout.Stretch;
            this.barControlGasBAdj.BarColor = Color.DodgerBlue;
            this.barControlGasBAdj.Location = new Point(96, 87);
            this.barControlGasBAdj.Name = "barControlGasBAdj";
            this.barControlGasBAdj.Size = new Size(446, 75);
            this.barControlGasBAdj.TabIndex = 5;
            this.barControlGasBAdj.Value = 264;
            // 
            // btnWriteGasBOnOff
            // 
            this.btnWriteGasBOnOff.Location = new Point(586, 13);
            this.btnWriteGasBOnOff.Name = "btnWriteGasBOnOff";
            this.btnWriteGasBOnOff.Size = new Size(149, 36);
            this.btnWriteGasBOnOff.TabIndex = 37;
            this.btnWriteGasBOnOff.Text = "Set Gas Bubble On/Off";
            this.btnWriteGasBOnOff.UseVisualStyleBackColor = true;
            this.btnWriteGasBOnOff.Click += new EventHandler(this.btnWriteGasBOnOff_Click);
            // 
            // btnStartGasBAdjust
            // 
            this.btnStartGasBAdjust.Location = new Point(586, 101);
            this.btnStartGasBAdjust.Name = "btnStartGasBAdjust";
            this.btnStartGasBAdjust.Size = new Size(149, 36);
            this.btnStartGasBAdjust.TabIndex = 3;
            this.btnStartGasBAdjust.Text = "Start Adj Gas Bubble";
            this.btnStartGasBAdjust.UseVisualStyleBackColor = true;
            this.btnStartGasBAdjust.Click += new EventHandler(this.btnStartGasBAdjust_Click);
            // 
            // lblSysZeroProgress
            // 
            this.lblSysZeroProgress.AutoSize = true;
            this.lblSysZeroProgress.Location = new Point(18, 113);
            this.lblSysZeroProgress.Name = "lblSysZeroProgress";
            this.lblSysZeroProgress.Size = new Size(48, 13);
            this.lblSysZeroProgress.TabIndex = 1;
            this.lblSysZeroProgress.Text = "Progress";
            // 
            // DiagnosisGasBubble
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpDiagnosisEPD);
            this.Name = "DiagnosisGasBubble";
            this.Size = new Size(930, 465);
            this.grpDiagnosisEPD.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
