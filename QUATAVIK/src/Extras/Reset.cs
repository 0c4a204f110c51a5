/*
 * A user control with two buttons that reset the device after the user confirms. On OK, each click
 * handler writes 1 to a named item through DTMHelper, then asks the always-view to force a named
 * sequence. SetAlwaysView and IView.SetAppletItemManagRef must both run before either button is
 * clicked, because the handlers use the always-view and dialog references they set. The
 * factory-defaults button starts hidden in the layout. The other IView members do nothing and just
 * report success.
 */
#region

using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

#endregion

namespace QUATAVIK.Src.Extras
{
    public sealed partial class Reset : UserControl, IView
    {
        #region Private Data Members

        /// <summary>
        /// Set by SetAlwaysView and null until then; it supplies localized strings and forces
        /// sequences.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Dialog singleton, fetched in SetAppletItemManagRef and used to show the confirmation
        /// boxes.
        /// </summary>
        private IDlg objDlg;

        private readonly DTGDebuggerHelper objDebugHelper;

        #endregion Private Data Members

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public Reset()
        {
            InitializeComponent();
            objDebugHelper = DTGDebuggerHelper.GetInstance;
        }

        #endregion Constructor

        #region Internal Methods

        /// <summary>
        /// Method to reference AlwaysView
        /// </summary>
        /// <param name="alwaysView"></param>
        internal void SetAlwaysView(IAlwaysView alwaysView)
        {
            objAlwaysView = alwaysView;
        }

        /// <summary>
        /// Method called for updating controls on the view in
        /// case of language change
        /// </summary>
        internal void RefreshStrings()
        {
            // Before SetAlwaysView runs, the label is left unchanged. Only the factory-defaults
            // button is relabeled; the reset button keeps its layout text.
            if (objAlwaysView != null)
            {
                btnLoadFactorySettings.Text = objAlwaysView.LoadResString("RESTORE_DEFAULTS");
            }
        }

        #endregion Internal Methods

        #region IView Methods

        /// <summary>
        /// Destroy Function
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.VIEW_NOERROR;
        }

        /// <summary>
        /// Hide Function
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_NOERROR;
        }

        /// <summary>
        /// Must be implemented by each IView implementation
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.VIEW_NOERROR;
        }

        /// <summary>
        /// Gets the reference of the dialog object.
        /// </summary>
        /// <returns>
        /// VIEW_NOERROR or VIEW_ERROR
        /// </returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // blnFlag is never changed, so success is reported whenever fetching the dialog
                // instance doesn't throw.
                bool blnFlag = true;
                objDlg = Dlg.GetInstance;
                return (blnFlag) ? ViewResult.VIEW_NOERROR : ViewResult.VIEW_ERROR;
            }
            catch (NullReferenceException objException)
            {
                // Only NullReferenceException is caught here; it is traced under the control's
                // name. Any other exception propagates to the caller.
                objDebugHelper.DTGTraceMessage(Name, Severity.ERROR, objException.Message + objException.StackTrace);
                return ViewResult.VIEW_ERROR;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.VIEW_NOERROR;
        }

        #endregion IView Methods

        #region Event Handlers

        /// <summary>
        /// On factory default load button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnLoadFactorySettingsClick(object sender, EventArgs e)
        {
            // Only OK proceeds. Cancel or closing the box leaves the device untouched.
            if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("FACTORYRESET_MESSAGE"), MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0,
                    objAlwaysView.LoadResString("FACTORYRESET"), "", 0) == DialogResult.OK)
            {
                // The item is written before the sequence is forced, so the sequence runs after
                // the reset request is in place.
                DTMHelper.PutItemValue("Coordinator_resetToFactoryDefault", 1, DataType.ULONG);

                objAlwaysView.ForceSequence("RESETFACTORYDEFAULT");
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DEVICERESET_MESSAGE"), MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0,
                    objAlwaysView.LoadResString("DEVICE_RESET"), "", 0) == DialogResult.OK)
            {
                // Same order as the factory reset: write 1 to the reset item, then force the
                // matching sequence.
                DTMHelper.PutItemValue("ResetDevice", 1, DataType.ULONG);

                objAlwaysView.ForceSequence("RESET_DEVICE");
            }
        }

        #endregion Event Handlers
    }
}
