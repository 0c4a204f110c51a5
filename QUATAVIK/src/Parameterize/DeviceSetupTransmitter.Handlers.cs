/*
 * Handles the button clicks and completion events of a transmitter setup view. Device reset and
 * factory reset each ask the user to confirm, write 1 to a device item, then force a named
 * sequence on objAlwaysView. Auto adjust runs as a chain: the button starts StartUserAdjust, its
 * completion forces READPROGRESSTIMER, and that read's completion registers the view at the
 * progress timer item. The transmitter type decides which feature controls are shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Parameterize {
    public sealed partial class DeviceSetupTransmitter : UserControl, IView {
        /// <summary>
        /// Types 4, 5 and 6 hide both feature groups and the plant data sync combo and shrink
        /// grpTransmitter2. Any other value shows them again at the larger height. The width stays
        /// 859 in both cases.
        /// </summary>
        private void TransmitterTypeChanged() {
            switch (DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false)) {
                case 4:
                case 5:
                case 6:
                    grpFeatureSettings1.Visible = false;
                    groupBox2.Visible = false;
                    grpTransmitter2.Size = new Size(859, 0x32a);
                    cmbPlantDataSync.Visible = false;
                    // Returning here keeps the show branch below from running for these types.
                    return;
            }
            grpFeatureSettings1.Visible = true;
            groupBox2.Visible = true;
            grpTransmitter2.Size = new Size(859, 0x436);
            cmbPlantDataSync.Visible = true;
        }

        private void btnReset_Click(object sender, EventArgs e) {
            // Only OK goes on, so Cancel leaves the device item and sequence untouched.
            if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DEVICERESET_MESSAGE"), MessageBoxButtons.OKCancel,
                                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                                     objAlwaysView.LoadResString("DEVICE_RESET"), "", 0) == DialogResult.OK) {
                DTMHelper.PutItemValue("ResetDevice", 1, DataType.UNSIGNED_INT);
                objAlwaysView.ForceSequence("RESET_DEVICE");
            }
        }

        private void btnLoadFactorySettings_Click(object sender, EventArgs e) {
            if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("FACTORYRESET_MESSAGE"), MessageBoxButtons.OKCancel,
                                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                                     objAlwaysView.LoadResString("FACTORYRESET"), "", 0) == DialogResult.OK) {
                DTMHelper.PutItemValue("Coordinator_resetToFactoryDefault", 1, DataType.UNSIGNED_INT);
                objAlwaysView.ForceSequence("RESETFACTORYDEFAULT");
            }
        }

        private void btnAutoAdjust_Click(object sender, EventArgs e) {
            objAlwaysView.ForceSequence("StartUserAdjust");
        }

        private void _objAlwaysView_AdjustSetValueCompleted(object sender, CustomEventArgs e) {
            objAlwaysView.ForceSequence("READPROGRESSTIMER");
        }

        private void _objAlwaysView_ProgressBarReadCompleted(object sender, CustomEventArgs e) {
            int intItemHandle = -1;
            // intItemHandle starts at -1 and is filled through ref. A failure is only traced and
            // not retried.
            GeneralCodes codes = _objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_QmSystemZeroAdjustResults_progressTimer", true, _intViewHandle, ref intItemHandle, 0, 3);
            if (codes != GeneralCodes.OK) {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR, "Failed to register FrontendCalcs_QmSystemZeroAdjustResults_progressTimer");
            }
        }

        private void btnWritesystemZero_Click(object sender, EventArgs e) {
            ((IRegUnregister)txtSystemZeroCorrection).CommitParameterChange();
            objAlwaysView.ForceSequence("WriteSystemZero");
        }

        protected override void Dispose(bool disposing) {
            // The designer components are released only on an explicit Dispose(true).
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
