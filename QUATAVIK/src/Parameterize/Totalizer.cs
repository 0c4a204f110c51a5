/*
 * Backs the Totalizer parameter page. Its buttons start named sequences through the always-view
 * object, and its batching controls follow device values it is notified about. The host passes in
 * the always-view object through SetAlwaysView and then calls SetAppletItemManagRef. That call
 * stores the item manager, fetches the dialog singleton and registers the view for the item names
 * that NotifyChanged later dispatches on. NotifyChanged maps each name to a private update method
 * and runs it on the UI thread; those methods read values through DTMHelper and show, hide, enable
 * or relabel controls, and two of them write values back. Reset buttons ask for a Yes/No
 * confirmation first, while preset, start and stop buttons send their sequence at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Parameterize
{
    public sealed partial class Totalizer : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region constants
        /// <summary>
        /// Source name passed with every debug message this class logs.
        /// </summary>
        const string COMPONENT_NAME = "Totalizer";
        #endregion constants

        #region Private variables
        /// <summary>
        /// Shared debugger instance, used here only to log exceptions and failed registrations.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set in SetAppletItemManagRef. While it is still null, NotifyChanged returns the
        /// soft-error result without resolving the item.
        /// </summary>
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Set through SetAlwaysView. SetAppletItemManagRef and every click handler dereference it,
        /// so it must be assigned before the item manager is registered or any button is pressed.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Holds the answer of the most recent confirmation dialog. Each confirming handler
        /// overwrites it and reads it straight back, so it carries nothing from one click to the
        /// next.
        /// </summary>
        private DialogResult _enmDlgResult;
        /// <summary>
        /// Filled lazily from Dlg.GetInstance in SetAppletItemManagRef. The confirming reset
        /// handlers call it, so they depend on that method having run first.
        /// </summary>
        private IDlg _objDlg = null;
        #endregion Private variables

        #region Constructor & Destructor
        /// <summary>
        /// InitSize has to run after InitializeComponent. The designer code sets the combo widths
        /// to 241 and 180, and InitSize then overrides both; in the reverse order the designer
        /// values would win.
        /// </summary>
        public Totalizer()
        {
            InitializeComponent();
            InitSize();
        }

        #region IView Members

        /// <summary>
        /// Destroy, Hide and Show do no work and always report no error.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.GENERAL_NO_ERROR;
        }

        public ViewResult Hide()
        {
            return ViewResult.GENERAL_NO_ERROR;
        }

        /// <summary>
        /// Dispatches a change notification by item name. The handle is turned into a name through
        /// the item manager. Names that have no case here, such as the registration dummy, fall
        /// through and still return no error. Off the UI thread the update is queued with
        /// BeginInvoke, so it runs later, and an exception it throws is not caught by the handlers
        /// below.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Without a manager the handle can't be resolved, so the call fails with the XOR
                // of the no-error and soft-error values, the same code returned for caught
                // exceptions.
                if (_objAppItemManager == null)
                {
                    return ViewResult.GENERAL_NO_ERROR ^ ViewResult.GENERAL_SOFT_ERROR;
                }
                string sItem;
                _objAppItemManager.GetItemName(lAppletItemHandle, out sItem);
                switch (sItem)
                {

                    // "PrimaryCalcs_DensiMassEnabledState" rewrites the limit object of the batch
                    // mode.
                    case "PrimaryCalcs_DensiMassEnabledState":
                        if (InvokeRequired)
                        {
                            MethodInvoker mi = new MethodInvoker(DensiMassOnOffChanged);
                            BeginInvoke(mi);
                        }
                        else
                        {
                            DensiMassOnOffChanged();
                        }
                        break;
                    case "PrimaryCalcs_BatchFlowEnabledState":
                        if (InvokeRequired)
                        {
                            MethodInvoker mi = new MethodInvoker(BatchFlowOnOffChanged);
                            BeginInvoke(mi);
                        }
                        else
                        {
                            BatchFlowOnOffChanged();
                        }
                        break;
                    case "Totalizer_totBatchLagCorrMode":
                        if (InvokeRequired)
                        {
                            MethodInvoker mi = new MethodInvoker(BatchLagCorrModeChanged);
                            BeginInvoke(mi);
                        }
                        else
                        {
                            BatchLagCorrModeChanged();
                        }
                        break;
                    // The batch mode and both unit objects all feed the unit captions built in
                    // BatchModeChanged, so a change to any of the three reruns it.
                    case "Totalizer_totBatchMode":
                    case "CustomUnit_MassTotalizer":
                    case "CustomUnit_VolumeTotalizer":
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
            catch (NullReferenceException exp)
            {
                // The exception is logged with its message and stack trace and reported as a soft
                // error instead of propagating to the host.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EXCEPTION, "Exception Occured in Input Output configuration : " + exp.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EXCEPTION, "Stack Trace :" + exp.StackTrace);
                return ViewResult.GENERAL_NO_ERROR ^ ViewResult.GENERAL_SOFT_ERROR;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EXCEPTION, "Exception Occured in Input Output configuration : " + exp.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EXCEPTION, "Stack Trace :" + exp.StackTrace);
                return ViewResult.GENERAL_NO_ERROR ^ ViewResult.GENERAL_SOFT_ERROR;
            }
            return ViewResult.GENERAL_NO_ERROR;
        }

        /// <summary>
        /// Stores the manager and registers this view for every item NotifyChanged reacts to. Each
        /// registration is attempted even after an earlier one fails. Failures are logged and
        /// collected in bResult, and any single failure turns the result into the soft-error code.
        /// The same lIndex variable is passed by reference to every call in turn.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                int lIndex = -1;
                _objAppItemManager = clsAppletItemManager;

                bool bResult = true;
                if (_objDlg == null)
                    _objDlg = Dlg.GetInstance;

                // Reads _objAlwaysView, so SetAlwaysView must come first. If it is still null, the
                // NullReferenceException handler returns the soft error after the manager is
                // stored but before any item is registered. A sensor-type transmitter gets no
                // batching group.
                if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.Sensor)
                {
                    grpBatching.Visible = false;
                }

                // These names must match the case labels in NotifyChanged. A name registered here
                // but missing there is ignored, and a case without a registration never fires.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref lIndex, 0, 0) != GeneralCodes.GC_NO_ERROR)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EXCEPTION, "Failed to Register SVD ObjectPrimaryCalcs_DensiMassEnabledState");
                    bResult = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState", false, lViewHandle, ref lIndex, 0, 0) != GeneralCodes.GC_NO_ERROR)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EXCEPTION, "Failed to Register SVD ObjectPrimaryCalcs_BatchFlowEnabledState");
                    bResult = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("Totalizer_totBatchLagCorrMode", false, lViewHandle, ref lIndex, 0, 0) != GeneralCodes.GC_NO_ERROR)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EXCEPTION, "Failed to Register SVD ObjectTotalizer_totBatchLagCorrMode");
                    bResult = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("Totalizer_totBatchMode", false, lViewHandle, ref lIndex, 0, 0) != GeneralCodes.GC_NO_ERROR)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EXCEPTION, "Failed to Register SVD ObjectTotalizer_totBatchMode");
                    bResult = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("CustomUnit_MassTotalizer", false, lViewHandle, ref lIndex, 0, 0) != GeneralCodes.GC_NO_ERROR)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EXCEPTION, "Failed to Register SVD ObjectCustomUnit_MassTotalizer");
                    bResult = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("CustomUnit_VolumeTotalizer", false, lViewHandle, ref lIndex, 0, 0) != GeneralCodes.GC_NO_ERROR)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EXCEPTION, "Failed to Register SVD ObjectCustomUnit_VolumeTotalizer");
                    bResult = false;
                }

                // No case in NotifyChanged matches this name, so notifications for it leave the UI
                // unchanged and return no error.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lIndex, 100, 0) != GeneralCodes.GC_NO_ERROR)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EXCEPTION, "Failed to Register SVD Object dummyobjectforregistration");
                    bResult = false;
                }
                // Example: if only the mass unit registration fails, bResult is false and the
                // caller gets the soft-error code, although the other six registrations succeeded.
                return !bResult ? ViewResult.GENERAL_NO_ERROR ^ ViewResult.GENERAL_SOFT_ERROR : ViewResult.GENERAL_NO_ERROR;
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EXCEPTION, "Exception Occured in Input Output configuration : " + exp.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EXCEPTION, "Stack Trace :" + exp.StackTrace);
                return ViewResult.GENERAL_NO_ERROR ^ ViewResult.GENERAL_SOFT_ERROR;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EXCEPTION, "Exception Occured in Input Output configuration : " + exp.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.EXCEPTION, "Stack Trace :" + exp.StackTrace);
                return ViewResult.GENERAL_NO_ERROR ^ ViewResult.GENERAL_SOFT_ERROR;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.GENERAL_NO_ERROR;
        }

        #endregion

        #endregion

        #region Public Methods

        /// <summary>
        /// Relabels only the three outer group boxes from resource keys; every other caption keeps
        /// its designer text. A null argument leaves all captions unchanged.
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null)
                return;

            grpOperation.Text = objAlwaysView.LoadResString("OPERATION");
            grpBatching.Text = objAlwaysView.LoadResString("BATCHING");
            grpTotalizer.Text = objAlwaysView.LoadResString("TOTALIZER");
        }
        
        /// <summary>
        /// Write-only: there is no getter. The stored object is the one SetAppletItemManagRef and
        /// the click handlers use.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                _objAlwaysView = value;
            }
        }

        #endregion

        #region Regions -- Private Methods
        /// <summary>
        /// Gives both combos the same 150-pixel width, replacing the different widths set in the
        /// designer code.
        /// </summary>
        private void InitSize()
        {
            cmbBatchProcessValue.ComboWidth = 150;
            cboBatchLagCorrMode.ComboWidth = 150;
        }

        /// <summary>
        /// Any nonzero value shows the batching group. For zero it hides the group and resizes
        /// grpOperation to 753 by 255, down from the designer height of 658. That height ends just
        /// above the batching group's designer top of 258. The size is only changed in the zero
        /// branch.
        /// </summary>
        private void BatchFlowOnOffChanged()
        {
            uint value = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BatchFlowEnabledState", false);
            grpBatching.Visible = true;

            if (value == 0)
            {
                grpBatching.Visible = false;
                grpOperation.Size = new Size(753, 255);
            }
        }

        /// <summary>
        /// Switches between the two lag-correction layouts. Value 0 shows the manual quantity with
        /// its unit, label9, placed to its right. Value 1 shows the automatic quantity with its
        /// unit, label6, plus the factor box. Any other value changes nothing, so the previous
        /// layout stays. The mode combo and the correction time stay visible in every case.
        /// </summary>
        private void BatchLagCorrModeChanged()
        {
            uint value = DTMHelper.GetUIntObjectValue("Totalizer_totBatchLagCorrMode", false);
            if (value == 0)
            {
                txtAutoLagCorrQuantity.Visible = false;
                label6.Visible = false;
                label9.Visible = true;
                txtLagCorrQuantity.Visible = true;
                txtBatchAutoLogCorrFactor.Visible = false;
            }
            else if (value == 1)
            {
                txtAutoLagCorrQuantity.Visible = true;
                label6.Visible = true;
                label9.Visible = false;
                txtLagCorrQuantity.Visible = false;
                txtBatchAutoLogCorrFactor.Visible = true;
            }
        }

        /// <summary>
        /// Enables or disables the batch controls from the batch mode and sets the four unit labels
        /// from the matching unit object, then publishes the preset unit. It also reads the
        /// lag-correction mode, because the factor box is only switched on when that mode is 1.
        /// </summary>
        private void BatchModeChanged()
        {
            uint val = DTMHelper.GetUIntObjectValue("Totalizer_totBatchMode", false);
            uint value = DTMHelper.GetUIntObjectValue("Totalizer_totBatchLagCorrMode", false);
            // Mode 0 turns everything off, including groupBox4. Its children, the current-batch
            // display and its reset button, follow their container's Enabled state.
            if (val == 0)
            {
                label2.Enabled = false;
                btnSetProcessValue.Enabled = false;
                cboBatchLagCorrMode.Enabled = false;
                txtAutoLagCorrQuantity.Enabled = false;
                txtBatchLagCorrTime.Enabled = false;
                txtBatchAutoLogCorrFactor.Enabled = false;
                lblPresetBatchUnit.Enabled = false;
                label5.Enabled = false;
                label6.Enabled = false;
                label9.Enabled = false;
                txtBatchProcessValueMass.Enabled = false;
                groupBox4.Enabled = false;
                txtLagCorrQuantity.Enabled = false;
                btnStartBatching.Enabled = false;
                btnStopBatching.Enabled = false;
            }
            else
            {
                label2.Enabled = true;
                btnSetProcessValue.Enabled = true;
                cboBatchLagCorrMode.Enabled = true;
                txtAutoLagCorrQuantity.Enabled = true;
                txtBatchLagCorrTime.Enabled = true;
                lblPresetBatchUnit.Enabled = true;
                label5.Enabled = true;
                label6.Enabled = true;
                label9.Enabled = true;
                txtBatchProcessValueMass.Enabled = true;
                groupBox4.Enabled = true;
                txtLagCorrQuantity.Enabled = true;
                // The factor box is only switched on here, never off, so otherwise it keeps
                // whatever state it had. Example: moving from mode 0 to a nonzero mode while the
                // lag mode is 0 leaves it disabled from the mode-0 branch.
                if (value == 1)
                {
                    txtBatchAutoLogCorrFactor.Enabled = true;
                }
                btnStartBatching.Enabled = true;
                btnStopBatching.Enabled = true;
            }

            // Cases 0x40, 0x41 and 0x43 take the volume totalizer unit, and 0x42 and 0x44 take the
            // mass totalizer unit. Mode 0 clears the labels, and any other value leaves the
            // previous texts in place.
            switch (val)
            {
                case 0x00:
                    lblPresetBatchUnit.Text = "";
                    label5.Text = "";
                    label6.Text = "";
                    label9.Text = "";
                    break;
                case 0x40:
                case 0x41:
                case 0x43:
                    string value1 = DTMHelper.GetStringObjectValue("CustomUnit_VolumeTotalizer", false);
                    lblPresetBatchUnit.Text = value1;
                    label5.Text = value1;
                    label9.Text = value1;
                    label6.Text = value1;
                    break;
                case 0x42:
                case 0x44:
                    string value2 = DTMHelper.GetStringObjectValue("CustomUnit_MassTotalizer", false);
                    lblPresetBatchUnit.Text = value2;
                    label5.Text = value2;
                    label6.Text = value2;
                    label9.Text = value2;
                    break;
            }
            // Runs for every mode: for mode 0 it writes an empty string, and for an unmatched mode
            // it writes the previous label text again.
            DTMHelper.UpdateStringSVDObject("DummyUnitForPresetBatchTotalizer", lblPresetBatchUnit.Text);
        }

        /// <summary>
        /// Rewrites the six-entry limit array attached to the batch-mode item. When the enabled
        /// state reads 0, the third, fifth and sixth entries are 0 and the rest are 1; any other
        /// value sets all six to 1.
        /// </summary>
        private void DensiMassOnOffChanged()
        {
            //ObjectLimit for badge-val error message
            int[] iArrOctets;
            uint densiMassEnabledState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            if (densiMassEnabledState == 0)
            {
                iArrOctets = new[] { 1, 1, 0, 1, 0, 0 };
            }
            else
            {
                iArrOctets = new[] { 1, 1, 1, 1, 1, 1 };
            }
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Totalizer_totBatchMode", iArrOctets);
        }

        #endregion Regions - Private Methods

        #region Events

        /// <summary>
        /// Wired to btnResetAllTotalizer. Like every confirming handler here, it starts the
        /// sequence only on a Yes answer; any other answer does nothing.
        /// </summary>
        private void BtnResetAllTotalizerClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETALLTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETALLTOTALIZER"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                 _objAlwaysView.ForceSequence("ResetAllTotalizer");
            }
        }

        /// <summary>
        /// Same confirm-then-run pattern for the mass totalizers. The designer attaches the hidden
        /// mass reset button to btnResetAllMassTotalizer_Click, which sends the same sequence.
        /// </summary>
        private void BtnResetAllMassTotalizerClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETALLMASSTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETALLMASSTOTALIZER"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetAllMassTotalizer");
            }

        }

        private void BtnResetAllVolumnTotalizerClick(object sender, EventArgs e)
        {

            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETALLVOLTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETALLVOLTOTALIZER"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetAllVolumeTotalizer");
            }
        }

        /// <summary>
        /// The net and TREF reset handlers follow the same pattern with one shared pair of texts.
        /// They differ only in the sequence name they send.
        /// </summary>
        private void BtnResetNetMassflowFwdClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetNetMassFlowFwdTotalizer");
            }
        }

        private void BtnResetNetMassflowRevClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetNetMassFlowReverseTotalizer");
            }
        }

        private void BtnResetNewVolumeflowFwdClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetNetVolumeFlowFwdTotalizer");
            }
        }

        private void BtnResetNetVolumeflowRevClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetNetVolumeFlowReverseTotalizer");
            }
        }

        private void BtnResetVolumeflowFwdTrefClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
             _objAlwaysView.ForceSequence("ResetNetVolumeFlowFWDatTREFTotalizer");
            }
        }

        private void BtnResetVolumeflowRevTrefClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {

                _objAlwaysView.ForceSequence("ResetNetVolumeFlowReverseatTREFTotalizer");
            }
        }

        /// <summary>
        /// Preset handlers send their sequence immediately, without a confirmation dialog.
        /// </summary>
        private void BtnSetMassflowFwdClick(object sender, EventArgs e)
        {
                _objAlwaysView.ForceSequence("PresetMassFlowFWDTotalizer");
        }

        private void BtnSetMassflowRevClick(object sender, EventArgs e)
        {
                _objAlwaysView.ForceSequence("PresetMassFlowReverseTotalizer");
        }

        private void BtnSetVolumeflowFwdClick(object sender, EventArgs e)
        {
                _objAlwaysView.ForceSequence("PresetVolumeFlowFWDTotalizer");
        }

        private void BtnSetVolumeflowRevClick(object sender, EventArgs e)
        {
                _objAlwaysView.ForceSequence("PresetVolumeFlowReverseTotalizer");
        }

        private void BtnSetNetMassflowFwdClick(object sender, EventArgs e)
        {
                _objAlwaysView.ForceSequence("PresetNetMassFlowFWDTotalizer");
        }

        private void BtnSetNetMassflowRevClick(object sender, EventArgs e)
        {
                _objAlwaysView.ForceSequence("PresetNetMassFlowReverseTotalizer");
        }

        private void BtnSetNetVolumeflowFwdClick(object sender, EventArgs e)
        {
                _objAlwaysView.ForceSequence("PresetNetVolumeFlowFWDTotalizer");
        }

        private void BtnSetNewVolumeflowRevClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetNetVolumeFlowReverseTotalizer");
        }

        private void BtnSetVolumeflowFwdTrefClick(object sender, EventArgs e)
        {
                _objAlwaysView.ForceSequence("PresetVolumeFlowFWDatTREFTotalizer");
        }

        private void BtnSetVolumeflowRevTrefClick(object sender, EventArgs e)
        {
                _objAlwaysView.ForceSequence("PresetVolumeFlowReverseatTREFTotalizer");
        }

        private void BtnStartAllTotalizerClick(object sender, EventArgs e)
        {
                _objAlwaysView.ForceSequence("StartAllTotalizer");
        }

        private void BtnStopAllTotalizerClick(object sender, EventArgs e)
        {
                _objAlwaysView.ForceSequence("StopAllTotalizer");
        }

        /// <summary>
        /// The batching handlers in this block and the lower-case versions below send the same
        /// sequence names. The designer attaches the batch buttons to the _Click_1 variants.
        /// </summary>
        private void BtnSetProcessValueClick(object sender, EventArgs e)
        {
                _objAlwaysView.ForceSequence("PresetBatchTotal");
        }

        private void BtnResetBatchProcessValueClick(object sender, EventArgs e)
        {
                _objAlwaysView.ForceSequence("ResetBatchTotalizer");
        }

        private void BtnStartBatchingClick(object sender, EventArgs e)
        {
                _objAlwaysView.ForceSequence("StartBatchTotalizer");
        }

        private void BtnStopBatchingClick(object sender, EventArgs e)
        {
                _objAlwaysView.ForceSequence("StopBatchTotalizer");
        }

        private void btnSetProcessValue_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetBatchTotal");
        }

        private void btnResetBatchProcessValue_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("ResetBatchTotalizer");
        }

        private void btnStartBatching_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StartBatchTotalizer");
        }

        private void btnStopBatching_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StopBatchTotalizer");
        }

        /// <summary>
        /// Sends the same sequence as btnResetCurrentBatch_Click_1, which the designer attaches to
        /// that button.
        /// </summary>
        private void btnResetCurrentBatch_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("ResetBatchCurrentCount");
        }

        private void button8_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetMassFlowFWDTotalizer");
        }

        private void button7_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetMassFlowReverseTotalizer");
        }

        /// <summary>
        /// Wired to the Preset button on the Volumeflow Fwd row. button2, button5 and button4 below
        /// preset the volume reverse, mass forward and mass reverse totals in the same way, each
        /// matching the row its button sits on.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetVolumeFlowFWDTotalizer");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetVolumeFlowReverseTotalizer");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetMassFlowFWDTotalizer");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetMassFlowReverseTotalizer");
        }

        /// <summary>
        /// Wired to btnResetBatchProcessValue, labelled Reset. Its sequence name differs from the
        /// one behind btnResetCurrentBatch, so the two reset buttons start different sequences.
        /// </summary>
        private void btnResetBatchProcessValue_Click_1(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("ResetBatchCurrentCount_new");
        }

        /// <summary>
        /// Start and stop act without confirmation and without reading the current batch state;
        /// BatchModeChanged disables both buttons while the batch mode is 0.
        /// </summary>
        private void btnStartBatching_Click_1(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StartBatchTotalizer");
        }

        private void btnStopBatching_Click_1(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StopBatchTotalizer");
        }

        private void btnResetMassflowFwd_Click(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETALLTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETALLTOTALIZER"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetAllTotalizer");
            }
        }

        private void btnResetMassflowRev_Click(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetMassFlowReverseTotalizer");
            }
        }

        private void btnResetVolumeflowFwd_Click(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetVolumeFlowForwardTotalizer");
            }
        }

        private void btnResetVolumeflowRev_Click(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetVolumeFlowReverseTotalizer");
            }
        }

        /// <summary>
        /// Wired to btnResetCurrentBatch inside groupBox4, so it can't be clicked while
        /// BatchModeChanged has that group disabled.
        /// </summary>
        private void btnResetCurrentBatch_Click_1(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("ResetBatchCurrentCount");
        }

        /// <summary>
        /// Wired to the Set button. It sends no value of its own; the preset target is edited in
        /// txtBatchProcessValueMass next to it.
        /// </summary>
        private void btnSetProcessValue_Click_1(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetBatchTotal");
        }

        /// <summary>
        /// Wired to the hidden btnResetAllMassTotalizer; it asks with the all-mass texts before
        /// sending the sequence.
        /// </summary>
        private void btnResetAllMassTotalizer_Click(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETALLMASSTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETALLMASSTOTALIZER"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetAllMassTotalizer");
            }
        }

        /// <summary>
        /// Wired to the hidden btnResetAllVolumnTotalizer; it asks with the all-volume texts before
        /// sending the sequence.
        /// </summary>
        private void btnResetAllVolumnTotalizer_Click(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETALLVOLTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETALLVOLTOTALIZER"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetAllVolumeTotalizer");
            }
        }

        /// <summary>
        /// Wired to the Reset button on the Massflow Fwd row. The four row resets below share the
        /// generic confirmation texts and differ only in the sequence name.
        /// </summary>
        private void btnResetMassflowFwd_Click_1(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetMassFlowForwardTotalizer");
            }
        }
        
        private void btnResetMassflowRev_Click_1(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetMassFlowReverseTotalizer");
            }
        }

        private void btnResetVolumeflowFwd_Click_1(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetVolumeFlowForwardTotalizer");
            }
        }

        private void btnResetVolumeflowRev_Click_1(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETANYTOTALIZER"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), string.Empty);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetVolumeFlowReverseTotalizer");
            }
        }

        #endregion
    }
}
