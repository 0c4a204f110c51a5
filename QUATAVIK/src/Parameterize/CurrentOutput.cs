/*
 * A Windows Forms control lays out configuration fields for up to three current outputs, one group
 * box each. A host first hands over an applet item manager through SetAppletItemManagRef, which
 * registers this view for several named items. The host then calls NotifyChanged with an item
 * handle. The handle is resolved to a name and a matching handler runs on the UI thread. The
 * handlers show or hide the second and third groups and the TFE alarm combos, and rewrite the
 * shared output mapping octet objects through DTMHelper. RefreshUI reloads the group titles from
 * resource strings when the language changes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUATAVIK.Src.Parameterize
{
	/// <summary>
    /// Applet Description: The Current Output parameter applet handles the input output
    /// configuration of the device.
	/// </summary>
	
    public sealed partial class CurrentOutput : UserControl, IView
    {
        #region "private members"
        /// <summary>
        /// Width that InitSize gives to each of the twenty-one combo fields across the three
        /// groups, so the columns line up.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// Source tag passed with every debug message logged by this control.
        /// </summary>
        private const string COMPONENT_NAME = "Current Output";
        /// <summary>
        /// Stays null until SetAppletItemManagRef runs, and NotifyChanged returns ERROR while it is
        /// null.
        /// </summary>
        private IAppletItemManager _objAppItemManager;
        private GroupBox grpCurrentOutput1;
        private DTGLabelTextUnit txtHighAlarmCurrentOutput1;
        private DTGLabelTextUnit txtLowAlarmCurrentOuput1;
        private DTGLblCmbUnit cboIOutForAlarmCO1;
        private DTGLblCmbUnit cboIOut3MACO1;
        private DTGLblCmbUnit cboIOut20mACO1;
        private DTGLblCmbUnit cboIOutModeCO1;
        private DTGLblCmbUnit cboOutputValueCO1;
        private GroupBox grpCurrentOutput3;
        private DTGLabelTextUnit txtHighAlarmCurrentOutput3;
        private DTGLabelTextUnit txtLowAlarmCurrentOutput3;
        private DTGLblCmbUnit cboIOutForAlarmCO3;
        private DTGLblCmbUnit cboIOut3MACO3;
        private DTGLblCmbUnit cboIOut20mACO3;
        private DTGLblCmbUnit cboIOutModeCO3;
        private DTGLblCmbUnit cboOutputValueCO3;
        private TableLayoutPanel tableLayoutPanel1;
        private DTGLblCmbUnit cboTFEALMCO1;
        private DTGLblCmbUnit cboEPDALMCO1;
        private Label label8;
        private Label label9;
        private Label label3;
        private Label label4;
        private DTGLblCmbUnit cboTFEALMCO3;
        private DTGLblCmbUnit cboEPDALMCO3;
        private GroupBox grpCurrentOutput2;
        private Label label1;
        private Label label2;
        private DTGLblCmbUnit cboTFEALMCO2;
        private DTGLblCmbUnit cboEPDALMCO2;
        private DTGLabelTextUnit txtHighAlarmCurrentOutput2;
        private DTGLabelTextUnit txtLowAlarmCurrentOutput2;
        private DTGLblCmbUnit cboIOutForAlarmCO2;
        private DTGLblCmbUnit cboIOut3MACO2;
        private DTGLblCmbUnit cboIOut20mACO2;
        private DTGLblCmbUnit cboIOutModeCO2;
        private DTGLblCmbUnit cboOutputValueCO2;
        /// <summary>
        /// Shared debugger instance obtained through GetInstance, used only for error logging in
        /// the catch blocks and registration checks.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Container for designer components, released in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;
        #endregion
        #region "Form Constructions"
        public CurrentOutput()
        {
            // The combo fields are created here, so InitSize must come after this call; reversing
            // the order would dereference null fields.
            InitializeComponent();
            InitSize();
            return;
        } //End procedure
        #endregion

        #region "IView Functions"

        //' -------------------------------------------------------------------------------
        //' Function: Destroy
        //'
        //' Description: This function cleans up all resources for this view module
        //' -------------------------------------------------------------------------------
        public ViewResult Destroy()
        {
            // Nothing is released here; the designer components are freed only through Dispose.
            return ViewResult.OK;
        }
        //' -------------------------------------------------------------------------------
        //' Function: Hide
        //'
        //' Description: This function is called when the main window deactivates the
        //' CurrentOutput view.
        //' -------------------------------------------------------------------------------
        public ViewResult Hide()
        {
            // No state changes on deactivation, so the control keeps its current visibility
            // settings until the next notification.
            return ViewResult.OK;
        }

        //' -------------------------------------------------------------------------------
        //' Function: NotifyChanged
        //'
        //' Description: This function is called by the SVMS when a variable is changed.
        //' It uses GetItemName to see which variable changed and
        //' then updates the necessary UI.
        //' -------------------------------------------------------------------------------
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Guards against a notification arriving before SetAppletItemManagRef has stored
                // the manager.
                if (_objAppItemManager == null) return ViewResult.ERROR;
                string strObjName;
                // The handle alone carries no meaning here; the switch below dispatches on the
                // name that the manager returns for it.
                _objAppItemManager.GetItemName(lAppletItemHandle, out strObjName);
                switch (strObjName)
                {
                    case "PrimaryCalcs_DensiMassEnabledState":
                        uint uiDensiMassOnOff = 0;
                        // Reads the value now, on the calling thread. The lambda below captures
                        // this local, so the handler uses the value as it was at notification
                        // time.
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref uiDensiMassOnOff, false);
                        // Notifications can arrive off the UI thread. BeginInvoke only queues the
                        // handler, so this method returns OK before the handler runs, and
                        // exceptions thrown in the handler never reach the catch blocks below.
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(() => DensiMassOnOffChanged(uiDensiMassOnOff)));
                        }
                        else
                        {
                            DensiMassOnOffChanged(uiDensiMassOnOff);
                        }
                        break;
                    // Both slots share one handler, which re-reads both slot values itself instead
                    // of using this handle.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(OptionCardSlotChanged));
                        }
                        else
                        {
                            OptionCardSlotChanged();
                        }
                        break;
                    // The handler reads the availability value itself through DTMHelper rather
                    // than through this handle.
                    case "PrimaryCalcs_EPTF_TFElectrodeAvailable":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(COTfeEnabled));
                        }
                        else
                        {
                            COTfeEnabled();
                        }
                        break;

                    // Other registered names land here and are ignored. These are the expert
                    // diagnosis state and the extra registration item.
                    default:
                        break;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Stack Trace :" + ex.StackTrace);
                return ViewResult.ERROR;
            }
            catch (Exception e)
			{
				_objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Exception Occured in Input Output configuration : " + e.Message);
				_objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Stack Trace :" + e.StackTrace);
                return ViewResult.ERROR;
			}
        }
        
        
        //' -------------------------------------------------------------------------------
        //' Function: SetAppletItemManagerRef
        //'
        //' Description: This function is called by the client interface to set the instance
        //' of an appletItemManager object for the view.
        //' -------------------------------------------------------------------------------
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // One variable receives every registration handle in turn, and each call
                // overwrites it, so no handle is kept after this method returns.
                int lHandle = -1;
                // The manager is stored before any registration, so it stays set even when
                // registrations fail or throw.
                _objAppItemManager = clsAppletItemManager;
                // Collects failures so every registration is still attempted after an earlier one
                // fails, and any single failure makes the result ERROR.
                bool result = true;
                //'Register ourselves as viewer for below data items
                if (GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem
                    ("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false, lViewHandle, ref lHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR,
                        "Failed to Register SVD Object PrimaryCalcs_HASH_ExpertDiagnosisEnabledState");
                    result = false;
                }
                if (GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_EPTF_TFElectrodeAvailable", false, lViewHandle, ref lHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD Object PrimaryCalcs_EPTF_TFElectrodeAvailable");
                    result = false;
                }
                if (GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref lHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD ObjectPrimaryCalcs_DensiMassEnabledState");
                    result = false;
                }
                if (GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot1", false, lViewHandle, ref lHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD ObjectPhysicalBlock_optioncardSlot1");
                    result = false;
                }
                if (GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot2", false, lViewHandle, ref lHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD ObjectPhysicalBlock_optioncardSlot2");
                    result = false;
                }
                // Registered like the others; its notifications also fall to the default case in
                // NotifyChanged.
                if (GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lHandle, 0, 0))
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD Object dummyobjectforregistration");
                    result = false;
                }
                return result ? ViewResult.OK : ViewResult.ERROR;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Stack Trace :" + ex.StackTrace);
                return ViewResult.ERROR;
            }
            catch (Exception e)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Exception Occured in Input Output configuration : " + e.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR, "Stack Trace :" + e.StackTrace);
                return ViewResult.ERROR;
            }
        }

        //' -------------------------------------------------------------------------------
        //' Function: Show
        //'
        //' Description: This function is called when the main window activates the
        //' CurrentOutput view.
        //' -------------------------------------------------------------------------------
        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion
        #region "Public Member Functions"
        /// <summary>
        /// Description : To Update the UI Text. Called when the language is changed.
        /// </summary>
        /// <param name="objAlwaysView"></param>
        internal void RefreshUI(LORRINIA.Src.IAlwaysView objAlwaysView)
        {
            // A null view leaves the existing titles unchanged.
            if (objAlwaysView == null) return;
            
            // Only the three group titles are reloaded; labels inside the groups are not touched
            // here.
            grpCurrentOutput1.Text = objAlwaysView.LoadResString("CURRENTOUTPUT1");
            grpCurrentOutput2.Text = objAlwaysView.LoadResString("CURRENTOUTPUT2");
            grpCurrentOutput3.Text = objAlwaysView.LoadResString("CURRENTOUTPUT3");
        }
        #endregion
        #region "Private Member Functions"
        /// <summary>
        /// Overrides whatever combo widths the designer set, giving all of them the same width.
        /// </summary>
        private void InitSize()
        {
            cboIOut20mACO1.ComboWidth = COMBO_WIDTH;
            cboIOut20mACO2.ComboWidth = COMBO_WIDTH;
            cboIOut20mACO3.ComboWidth = COMBO_WIDTH;

            cboIOut3MACO1.ComboWidth = COMBO_WIDTH;
            cboIOut3MACO2.ComboWidth = COMBO_WIDTH;
            cboIOut3MACO3.ComboWidth = COMBO_WIDTH;

            cboIOutForAlarmCO1.ComboWidth = COMBO_WIDTH;
            cboIOutForAlarmCO2.ComboWidth = COMBO_WIDTH;
            cboIOutForAlarmCO3.ComboWidth = COMBO_WIDTH;

            cboIOutModeCO1.ComboWidth = COMBO_WIDTH;
            cboIOutModeCO2.ComboWidth = COMBO_WIDTH;
            cboIOutModeCO3.ComboWidth = COMBO_WIDTH;

            cboOutputValueCO1.ComboWidth = COMBO_WIDTH;
            cboOutputValueCO2.ComboWidth = COMBO_WIDTH;
            cboOutputValueCO3.ComboWidth = COMBO_WIDTH;

            cboEPDALMCO1.ComboWidth = COMBO_WIDTH;
            cboEPDALMCO2.ComboWidth = COMBO_WIDTH;
            cboEPDALMCO3.ComboWidth = COMBO_WIDTH;

            cboTFEALMCO1.ComboWidth = COMBO_WIDTH;
            cboTFEALMCO2.ComboWidth = COMBO_WIDTH;
            cboTFEALMCO3.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// A value of 0 counts as disabled and any other value as enabled. CO1 mappings hold ten
        /// entries and CO2 and CO3 hold eleven. When disabled, CO1 keeps its first four entries at
        /// 1 and CO2 and CO3 keep their first five, and all later entries are 0. For example, CO1
        /// becomes 1,1,1,1,0,0,0,0,0,0. When enabled, every entry is 1.
        /// </summary>
        private void DensiMassOnOffChanged(uint densiMassOnOff)
        {
            if (densiMassOnOff == 0) // When DMD is Disabled,disbale the DMD Process Alarm
            {
                int[] outputMappingCO1 = new int[] { 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 };
                int[] outputMappingCO2 = new int[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 };
                int[] outputMappingCO3 = new int[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 };
                // These three objects are also written by OptionCardSlotChanged, so whichever
                // handler runs last decides their contents.
                DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO1", outputMappingCO1);
                DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO2", outputMappingCO2);
                DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO3", outputMappingCO3);
            }
            else
            {
                // Enabled case: every entry of all three mappings is switched on.
                int[] outputMappingCO1 = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
                int[] outputMappingCO2 = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
                int[] outputMappingCO3 = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
                DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO1", outputMappingCO1);
                DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO2", outputMappingCO2);
                DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO3", outputMappingCO3);
            }
        }

        /// <summary>
        /// Only the value 1 counts as a present card, and any other value hides the group. Slot 1
        /// controls the second group and slot 2 controls the third. The first group is never hidden
        /// here.
        /// </summary>
        private void OptionCardSlotChanged()
        {
            uint uiOptionCardId = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint uiOptionCardId2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            bool bOptionCardPresentSlot1 = (uiOptionCardId == 1);
            bool bOptionCardPresentSlot2 = (uiOptionCardId2 == 1);
            grpCurrentOutput2.Visible = bOptionCardPresentSlot1;

            grpCurrentOutput3.Visible = bOptionCardPresentSlot2;
            // This value comes from a registered item, but a change to it alone triggers nothing;
            // it is re-read only when an option card slot changes.
            UInt32 HashEMEnabled = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false);
            // When the state is 0, all three mappings are replaced with three-entry arrays of
            // 1,1,0. Those arrays are shorter than the ones DensiMassOnOffChanged writes. For any
            // other value the mappings are left as they are.
            if (HashEMEnabled == 0)
            {
                int[] outputMappingCO1 = new int[] { 1, 1, 0 };
                int[] outputMappingCO2 = new int[] { 1, 1, 0 };
                int[] outputMappingCO3 = new int[] { 1, 1, 0 };
                DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO1", outputMappingCO1);
                DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO2", outputMappingCO2);
                DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO3", outputMappingCO3);
            }
        }

        private void COTfeEnabled()
        {
            // Only the value 1 shows the TFE alarm combos; any other value hides all three of them
            // together.
            UInt32 TFEnable = DTMHelper.GetUIntObjectValue("PrimaryCalcs_EPTF_TFElectrodeAvailable", false);
            if (TFEnable == 1)
            {
                cboTFEALMCO1.Visible = true;
                cboTFEALMCO2.Visible = true;
                cboTFEALMCO3.Visible = true;
            }
            else
            {
                cboTFEALMCO1.Visible = false;
                cboTFEALMCO2.Visible = false;
                cboTFEALMCO3.Visible = false;
            }
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal, not from a finalizer
            // path; the base class always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
