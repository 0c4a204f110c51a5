/*
 * Shows coil diagnosis values as a WinForms user control that plugs into a host through IView. The
 * host first calls SetAppletItemManagRef to supply the item manager and register for change
 * notifications on the expert-diagnosis state item. NotifyChanged then reacts to that item by
 * showing or hiding the coil temperature fields and their Write button. Both button handlers
 * forward a named sequence to ObjAlwaysView, so SetStartAlwView must have been called before a
 * click. Destroy runs Cleanup, which unregisters the view and disposes its items once.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    public sealed partial class DiagnosisCoil : UserControl, IView
    {
        private const string COMPONENT_NAME = "DRAVEVIO DTM Mag_IF-HART->Diagnosis->Diagnosis Coil";

        internal IAlwaysView ObjAlwaysView;
        private DTGSVItems _objDtgItems;
        private IAppletItemManager _objAppItemManager;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private int _intViewHandle;
        private bool _blnDisposed;

        public DiagnosisCoil()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this width replaces the designer's value of 203.
            cboTfeOnOff.ComboWidth = 100;
        }

        public void RefreshUI()
        {
            new System.Globalization.CultureInfo(ObjAlwaysView.GetCountryCode);
        }

        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            ObjAlwaysView = alwaysView;
        }

        internal void Cleanup()
        {
            try
            {
                // Makes Cleanup idempotent: once it has completed, any later call returns at once.
                if (_blnDisposed)
                    return;

                if (_objDtgItems != null)
                {
                    // The view is unregistered through the items object before that object is
                    // disposed, because the manager is only reached through it.
                    _objDtgItems.AppletItemManager.fncUnRegisterView(this);

                    _objDtgItems.Dispose();
                    _objDtgItems = null;
                }

                ObjAlwaysView = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex1)
            {
                // Only NullReferenceException is caught here. If it is thrown, _blnDisposed stays
                // false, so a later call tries the cleanup again.
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.SEV_ERROR, ex1.Message + ex1.StackTrace);
            }
        }

        public ViewResult Destroy()
        {
            Cleanup();
            // Reports 0 whatever happened inside Cleanup, since Cleanup returns nothing.
            return 0;
        }

        public ViewResult Hide()
        {
            return 0;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Returns 1 when SetAppletItemManagRef has not yet supplied a manager.
                if (_objAppItemManager == null) return (ViewResult)1;

                // The result code of GetItemName is not checked; the switch relies only on the
                // returned name. Names with no case fall through to the final return of 0.
                var getItemNameResults = _objAppItemManager.GetItemName(lAppletItemHandle, out var strItemName);
                switch (strItemName)
                {
                    case "PrimaryCalcs_HASH_ExpertDiagnosisEnabledState":
                        // Reads the item's current value instead of using the notification
                        // arguments. A value of 1 shows the two temperature fields and the Write
                        // button; any other value hides all three.
                        if( DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false) == 1)
                        {
                            dtgLabelTextUnit2.Visible = true;
                            txtCoilTemp.Visible = true;
                            button1.Visible = true;
                        }
                        else
                        {
                            dtgLabelTextUnit2.Visible = false;
                            txtCoilTemp.Visible = false;
                            button1.Visible = false;
                        }
                        break;
                   
                }
            }
            catch (NullReferenceException ex1)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEV_ERROR, "Exception Occured in Digital Input : " + ex1.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEV_ERROR, "Stack Trace :" + ex1.StackTrace);
                return (ViewResult)1;
            }
            catch (Exception ex1)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEV_ERROR, "Exception Occured in Digital Input : " + ex1.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEV_ERROR, "Stack Trace :" + ex1.StackTrace);
                return (ViewResult)1;
            }
            return (ViewResult)0;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Passed by ref to both registrations, so the second call can overwrite the handle
                // the first one wrote.
                var nAlwaysHandle = -1;

                _objAppItemManager = clsAppletItemManager;
                var blnSuccess = true;
                _intViewHandle = lViewHandle;

                // Both registrations are always attempted. A failure only clears blnSuccess, so
                // the second registration still runs after the first fails.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false, lViewHandle, ref nAlwaysHandle, 0, 0) != GeneralCodes.GC_SUCCESS)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEV_ERROR, "Failed to Register SVD ObjectPrimaryCalcs_HASH_ExpertDiagnosisEnabledState");
                    blnSuccess = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref nAlwaysHandle, 0, 0) != GeneralCodes.GC_SUCCESS)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEV_ERROR, "Failed to Register SVD Object dummyobjectforregistration");
                    blnSuccess = false;
                }
                // For example, if the first registration fails and the second succeeds, blnSuccess
                // is false and the result is 1.
                return blnSuccess ? (ViewResult)0 : (ViewResult)1;
            }
            catch (NullReferenceException ex1)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEV_ERROR, "Exception Occured in Input Output configuration : " + ex1.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEV_ERROR, "Stack Trace :" + ex1.StackTrace);
                return (ViewResult)1;
            }
            catch (Exception ex1)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEV_ERROR, "Exception Occured in Input Output configuration : " + ex1.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.SEV_ERROR, "Stack Trace :" + ex1.StackTrace);
                return (ViewResult)1;
            }
        }

        public ViewResult Show()
        {
            return 0;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Throws NullReferenceException if SetStartAlwView has not been called, because the
            // handler has no null check.
            ObjAlwaysView.ForceSequence("WRITE_COILTEMPADJ");
        }
        private void btnWriteEpdOnOff_Click(object sender, EventArgs e)
        {
            ObjAlwaysView.ForceSequence("WRITE_DIAGCOIL");
        }
    }
}
