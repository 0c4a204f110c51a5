/*
 * Reacts to device item changes for the Simulation view. IView.NotifyChanged receives a changed
 * applet item handle, resolves its name and dispatches to a handler that reads current values
 * through DTMHelper and shows or hides the digital output, current output and input groups.
 * Handlers that touch controls are posted to the UI thread with BeginInvoke when the notification
 * arrives on another thread. Several handlers come in a Mint and a non-Mint form, chosen by the
 * transmitter type held by _objAlwaysView, and the non-Mint forms call FilterSimulationMode before
 * applying their own visibility. The lock state and user level together decide which dialog
 * buttons and print commands are offered, and the connection state enables or disables the whole
 * control.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;
using System.Globalization;
using Jigfdt.Fdt100;
using QUATAVIK.Src.VarHandler;

namespace QUATAVIK.Src.Simulation
{
    /// <summary>
    /// Class for view Simulation implementation
    /// </summary>
    public sealed partial class Simulation : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        /// <summary>
        /// Method to filter the digital output 1 controls.
        /// </summary>
        private void DO1ModeChanged()
        {
            // Non-Mint handler for a DO1 mode change. Mode 0 or 2 hides the whole DO 41/42 group,
            // mode 1 shows only the logic combo box, and mode 3 shows only the frequency box. Any
            // other value leaves the group visible with all three controls hidden. The pulse box
            // is never made visible here.
            uint doMode = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
            uint simulationMode = DTMHelper.GetUIntObjectValue("Coordinator_simulationMode", Constants.FALSE);

            // The group is made visible first so that a previous hide is undone whenever the mode
            // no longer calls for it.
            grpDigitalOutput4142.Visible = true;

            // FilterSimulationMode runs before the mode checks, so for the controls set below, the
            // assignments made here win over whatever it sets.
            FilterSimulationMode();
            if (0 == doMode || 2 == doMode)
            {
                grpDigitalOutput4142.Visible = false;
            }
            else
            {
                // All three controls are reset before the one the mode needs is shown. Example:
                // doMode = 3 leaves the group visible, hides the logic and pulse boxes and shows
                // the frequency box.
                cboDO4142Logic.Visible = false;
                txtDO4142Frequency.Visible = false;
                txtDO4142Pulse.Visible = false;
                if (1 == doMode) 
                {
                    cboDO4142Logic.Visible = true;
                }
                else if (2 == doMode)
                {
                    // nothing to do
                }
                else if (3 == doMode) //Pulse mode
                {
                    txtDO4142Frequency.Visible = true;
                }
            }
        }

        #region "Mint3 DO Changes"

        /// <summary>
        /// Method to filter the digital output 1 controls.
        /// </summary>
        private void DO1ModeChangedMint()
        {
            // Mint form of the DO1 handler. It uses the same visibility rules as DO1ModeChanged,
            // but FilterSimulationMode is not called, so only the DO 41/42 controls change.
            uint doMode = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);

            grpDigitalOutput4142.Visible = true;

            if (0 == doMode || 2 == doMode)
            {
                grpDigitalOutput4142.Visible = false;
            }
            else
            {
                cboDO4142Logic.Visible = false;
                txtDO4142Frequency.Visible = false;
                txtDO4142Pulse.Visible = false;
                if (1 == doMode)
                {
                    cboDO4142Logic.Visible = true;
                }
                else if (2 == doMode)
                {
                    // nothing to do
                }
                else if (3 == doMode) //Pulse mode
                {
                    txtDO4142Frequency.Visible = true;
                }
            }
        }

        /// <summary>
        /// Method to filter the digital output 2 controls.
        /// </summary>
        private void DO2ModeChangedMint()
        {
            // DO2 visibility depends on two items: the DO2 mode itself and the DO1 mode. The DO1
            // mode is read so that the combination DO1 = 2, DO2 = 4 hides the DO 51/52 group. This
            // is the Mint form, without the FilterSimulationMode call.
            uint doMode = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
            uint digitalOutput = DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_Mode", false);

            grpDigitalOutput5152.Visible = true;

            // DO2 mode 0 or 2 hides the group regardless of the DO1 mode.
            if (0 == digitalOutput || 2 == digitalOutput)
            {
                grpDigitalOutput5152.Visible = false;
            }
            else
            {
                // Example: DO1 mode 2 with DO2 mode 4 hides the group and returns before the
                // resets below. DO1 mode 1 with DO2 mode 4 keeps the group visible with the logic
                // and pulse boxes both hidden.
                if (2 == doMode)
                {
                    if (4 == digitalOutput)
                    {
                        grpDigitalOutput5152.Visible = false;
                        return;//need not show both DO1 and DO2 as Scaled pulse
                    }
                }
                // Only the logic combo box can be shown again, and only for DO2 mode 1. The pulse
                // box stays hidden for every mode.
                cboDO5152Logic.Visible = false;
                txtDO25152Pulse.Visible = false;
                if (1 == digitalOutput)
                {
                    cboDO5152Logic.Visible = true;
                }
            }
        }
        
        #endregion "Mint3 DO Changes"

        /// <summary>
        /// Method to filter the simulation.
        /// </summary>
        private void DO2ModeChanged()
        {
            // Non-Mint DO2 handler with the same rules as DO2ModeChangedMint. FilterSimulationMode
            // is called first, so the visibility set below overrides it for the DO 51/52 controls.
            uint doMode = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
            uint digitalOutput = DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_Mode", false);
            uint simulationMode = DTMHelper.GetUIntObjectValue("Coordinator_simulationMode", Constants.FALSE);

            grpDigitalOutput5152.Visible = true;

            FilterSimulationMode();
            if (0 == digitalOutput || 2 == digitalOutput)
            {
                grpDigitalOutput5152.Visible = false;
            }
            else
            {
                if (2 == doMode)
                {
                    if (4 == digitalOutput)
                    {
                        grpDigitalOutput5152.Visible = false;
                        return;//need not show both DO1 and DO2 as Scaled pulse
                    }
                }
                cboDO5152Logic.Visible = false;
                txtDO25152Pulse.Visible = false;
                if (1 == digitalOutput)
                {
                    cboDO5152Logic.Visible = true;
                }
            }
        }


        /// <summary>
        /// Method to filter the simulation.
        /// </summary>
        private void DO3ModeChanged()
        {
            // The V1/V2 digital output group is only considered when either option card slot
            // reports OPTION. With neither slot set to OPTION, this method changes nothing and the
            // group keeps its current visibility.
            uint pysicalBlockSlot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint pysicalBlockSlot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

            if (Convert.ToInt32(EnumMeasurementMode.OPTION) == pysicalBlockSlot1 || Convert.ToInt32(EnumMeasurementMode.OPTION) == pysicalBlockSlot2) //V1V2
            {
                // DO3 mode 0 hides the group. Any other mode keeps the group visible, with the
                // logic combo box shown only for mode 1.
                uint digitalOutput = DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_Mode", false);

                grpDigitalOutputV1V2.Visible = true;
                FilterSimulationMode();
                if (0 == digitalOutput)
                {
                    grpDigitalOutputV1V2.Visible = false;
                }
                else
                {
                    cboDOV1V2Logic.Visible = false;
                    if (1 == digitalOutput)
                    {
                        cboDOV1V2Logic.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Method to filter the simulation.
        /// </summary>
        private void CO2ModeChanged()
        {
            // Current output V1/V2 is hidden first. It is shown again only when slot 1 holds the
            // BASE card and the CO2 output mapping is anything other than DISABLE. Slot 2 is not
            // consulted here.
            uint outputMappingCO2 = DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO2", false);
            uint pysicalBlockSlot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);

            txtCurrentOutV1V2.Visible = false;
            FilterSimulationMode();
            // The comparisons convert the enum to its numeric value and compare it with the raw
            // uint read from the device.
            if (Convert.ToInt32(EnumMeasurementMode.BASE) == pysicalBlockSlot1)
            {
                if (Convert.ToInt32(Constants.AreaVelocity.DISABLE) != outputMappingCO2)
                {
                    txtCurrentOutV1V2.Visible = true;
                }
            }
        }


        /// <summary>
        /// Method to filter the simulation.
        /// </summary>
        private void CO3ModeChanged()
        {
            // Mirror of CO2ModeChanged for current output V3/V4, driven by slot 2 and the CO3
            // mapping. Here the raw mapping is cast to Constants.AreaVelocity instead of the enum
            // being converted to an int; both forms compare the same numeric values.
            uint outputMappingCO3 = DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO3", false);
            uint pysicalBlockSlot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

            txtCurrentOutV3V4.Visible = false;
            FilterSimulationMode();
            if ((Convert.ToInt32(EnumMeasurementMode.BASE)) == pysicalBlockSlot2)
            {
                if (((Constants.AreaVelocity.DISABLE)) != ((Constants.AreaVelocity)outputMappingCO3))
                {
                    txtCurrentOutV3V4.Visible = true;
                }
            }
        }

        /// <summary>
        /// Method to filter the simulation.
        /// </summary>
        private void DO1SimulationLogicChanged()
        {
            // Translates the DO1 simulation logic into the simulation value item: LOW writes 0.0
            // and HIGH writes 1.0 as a float. A value matching neither leaves the simulation value
            // untouched.
            uint simulationLogic = DTMHelper.GetUIntObjectValue("DigitalOutput_DO1_SimulationLogic", false);
            if (SimulationLogic.LOW == ((SimulationLogic)simulationLogic))
            {
                DTMHelper.PutItemValue("DigitalOutput_DO1_SimulationValue", 0d, DataType.DTG_FLOAT);
            }
            else if (SimulationLogic.HIGH == ((SimulationLogic)simulationLogic))
            {
                DTMHelper.PutItemValue("DigitalOutput_DO1_SimulationValue", 1d, DataType.DTG_FLOAT);
            }
        }

        /// <summary>
        /// Method to filter the simulation.
        /// </summary>
        private void DO2SimulationLogicChanged()
        {
            // Same translation for DO2: LOW gives 0.0, HIGH gives 1.0, and anything else writes
            // nothing.
            uint simulationLogic = DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_SimulationLogic", false);
            if (SimulationLogic.LOW == ((SimulationLogic)simulationLogic))
            {
                DTMHelper.PutItemValue("DigitalOutput_DO2_SimulationValue", 0d, DataType.DTG_FLOAT);
            }
            else if (SimulationLogic.HIGH == ((SimulationLogic)simulationLogic))
            {
                DTMHelper.PutItemValue("DigitalOutput_DO2_SimulationValue", 1d, DataType.DTG_FLOAT);
            }
        }

        /// <summary>
        /// Method to filter the Transmitter connect type.
        /// </summary>
        private void TransmitterTypeChanged()
        {
            // The 13-entry array becomes the object limit for the simulation-mode item and is
            // written at the end in both branches. By default every entry is 1.
            int[] intarray = new int[13] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            uint eType = DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", Constants.TRUE);
            // The three integral connect types share one layout. The array clears positions 5, 7,
            // 8, 11 and 12 (zero-based), and the V1/V2 digital groups and the current output group
            // are shown. The conductivity group and both separate current output boxes are hidden.
            if ((ConnectType.INTEGRAL_INPUT == ((ConnectType)eType)) || (ConnectType.INTEGRAL_OUTPUT==((ConnectType) eType)) || (ConnectType.INTEGRAL_IO==((ConnectType)eType)))
            {
                intarray = new int[13] { 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, 0, 0 };
                grpDigitalOutputV1V2.Visible = true;
                grpDigitalInputV1V2.Visible = true;
                ConductivityGrp.Visible = false;
                grpIOut.Visible = true;
                txtCurrentOutV1V2.Visible = false;
                txtCurrentOutV3V4.Visible = false;
            }
            else
            {
                // For other connect types, visibility follows the option card slots, checking both
                // slots for each card kind. This branch only sets groups to visible and never
                // hides one.
                uint pysicalBlockSlot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
                uint pysicalBlockSlot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

                if (Convert.ToInt32(EnumMeasurementMode.OPTION) == pysicalBlockSlot1 ||
                    Convert.ToInt32(EnumMeasurementMode.OPTION) == pysicalBlockSlot2)
                {
                    grpDigitalOutputV1V2.Visible = true;
                }

                if (Convert.ToInt32(EnumMeasurementMode.EXTENSION) == pysicalBlockSlot1 ||
                    Convert.ToInt32(EnumMeasurementMode.EXTENSION) == pysicalBlockSlot2)
                {
                    grpDigitalInputV1V2.Visible = true;
                }

                if (Convert.ToInt32(EnumMeasurementMode.BASE) == pysicalBlockSlot1 ||
                    Convert.ToInt32(EnumMeasurementMode.BASE) == pysicalBlockSlot2)
                {
                    grpIOut.Visible = true;
                }
            }
            // This runs after either branch, so the limit goes back to all ones whenever the
            // connect type is not integral.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_simulationMode", intarray);
        }

        /// <summary>
        /// Loads the string from resource files based on the Resource ID.
        /// </summary>
        /// <param name="resourceId">Resource ID for the message which is to be fetched from the resource.</param>
        /// <returns>Resource string for the resource ID passed.</returns>
        private string GetTextFromResource(string resourceId)
        {
            // With no AlwaysView object, the resource ID itself is returned as the text.
            if (_objAlwaysView == null) return (resourceId);
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Changes the GUI according to user Level
        /// </summary>
        private void UpdateGuiForUserLevel()
        {
            // Any exception raised while reading the lock state or updating the controls is caught
            // and discarded without logging.
            try
            {
                // The lock flag comes from a private SV item and is parsed with the frame
                // culture's number format. Print is enabled first so that moving from view-only to
                // another level turns it back on.
                _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;

                //Access Allowed allow both BTN_CLOSE and BTN_CANCEL access
                //Access Not Allowed allow only BTN_CLOSE access
                if (_blnFdtLocked)
                {
                    // When locked, only button 2 is shown, labelled Close. When unlocked, buttons
                    // 1 to 3 are shown and button 2 becomes Cancel. Button 4 stays hidden either
                    // way.
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                }
                else
                {
                    dtgButtonControl1.ShowButton1 = true;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = true;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
                }

                // The user level is applied after the lock state and overrides it. Operator and
                // view-only both end with button 2 as Close only, whether or not the FDT is
                // locked, while other levels keep the lock-based layout. Operators lose the To
                // Device button and database save; view-only users lose printing instead.
                switch (_objAlwaysView.UserLevel)
                {
                    //Operator level
                    case SV4USER.SV4USER_OPERATOR:
                        //headerbar-operator level
                        dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;

                        dtgHeaderBar1.EnableButtonDevice = true;
                        dtgHeaderBar1.EnableToDeviceButton = false;
                        dtgButtonControl1.ShowButton1 = false;
                        dtgButtonControl1.ShowButton2 = true;
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.ShowButton4 = false;
                        dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                        break;
                    //View Only Level
                    case SV4USER.SV4USER_VIEWONLY:
                        //Header bar-view level
                        dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                        dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                        dtgButtonControl1.ShowButton1 = false;
                        dtgButtonControl1.ShowButton2 = true;
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.ShowButton4 = false;
                        dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This Mehtod is used to register the events.
        /// </summary>
        private void RegisterEvent()
        {

            try
            {
                // User level changes and FDT lock status changes share one handler, since both
                // only need UpdateGuiForUserLevel to run again. Only ThreadAbortException is
                // caught and logged, and the runtime raises it again when the catch block ends;
                // other exceptions from subscribing propagate to the caller.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
                _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
                _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
            }
            catch (ThreadAbortException)
            {

                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.DTG_SEV_ERROR_CRITICAL, "Register event failed");
            }
        }

        /// <summary>
        /// This method is the eventhandler for changing the user level
        /// </summary>
        /// <param name="sender">who sent it</param>
        /// <param name="e">user level</param>
        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            // Runs on whichever thread raises the AlwaysView event, as there is no InvokeRequired
            // check here.
            UpdateGuiForUserLevel();

        }
        /// <summary>
        /// This method is the eventhandler for changing the culture/language.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="ca">culture</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt from the country code before RefreshUI runs, so the refresh
            // and later conversions, such as the connect-state parse, use the new culture.
            // RefreshUI is posted to the UI thread when the event arrives on another thread.
            ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);

            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        /// <summary>
        /// Method to Read and Write Enable and disable GUI based on the device status connected or not.
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // The connect item is converted to Int16 with the current culture and cast to
            // ConnectState. Setting Enabled on the user control also disables all its child
            // controls, so every state other than DTG_CONNECTED leaves the whole view unusable.
            ConnectState deviceState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), ObjCurrentCultureInfo);

            if (ConnectState.DTG_CONNECTED == deviceState)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }

        #region IView Implementation

        /// <summary>
        /// Method to Destroy Simulation.
        /// </summary>
        /// <returns>
        /// DTG_VIEWAPI_OK
        /// </returns>
        ViewResult IView.Destroy()
        {
            // Destroy delegates to Cleanup and reports OK in every case.
            Cleanup();
            return ViewResult.DTG_VIEWAPI_OK;
        }

        /// <summary>
        /// Method to Hide Simulation.
        /// </summary>
        /// <returns>
        /// DTG_VIEWAPI_OK
        /// </returns>
        ViewResult IView.Hide()
        {
            // Hiding needs no work in this view and reports OK.
            return ViewResult.DTG_VIEWAPI_OK;
        }

        /// <summary>
        /// Method to Notify Simulation.
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Every path through this method returns a ViewResult. Only a missing application
            // manager or an unknown handle reports an error.
            try
            {
                // Notifications carrying the READONLY state flag are acknowledged and ignored. The
                // flag is tested by masking lStateInfo, so other bits set alongside it do not
                // matter.
                if ((lStateInfo & (int)DtgStateFlag.DTG_STATE_READONLY) == (int)DtgStateFlag.DTG_STATE_READONLY)
                    return ViewResult.DTG_VIEWAPI_OK;

                // Without an application manager the item name cannot be resolved, so the call
                // reports an error.
                if (null == _objAppManager)
                    return ViewResult.DTG_VIEWAPI_ERROR;

                DTGSVItem ivItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (null == ivItem)
                    return ViewResult.DTG_VIEWAPI_ERROR;

                string applItemName;
                // The handle is turned into the item name the switch works on. Names not listed
                // fall through and return OK.
                _objAppManager.GetItemName(lAppletItemHandle, out applItemName);

            switch (applItemName)
            {
                    case "&&private_Fdt&&Locked":
                        // Lock changes rerun the user-level layout, since the button set depends
                        // on both.
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(UpdateGuiForUserLevel));
                        }
                        else
                        {
                            UpdateGuiForUserLevel();
                        }
                        break;
                    // Release notifications are acknowledged with no action.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        break;
                    // Connection changes re-evaluate the enabled state of the whole view on the UI
                    // thread.
                    case "&&private&&Connect":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(EnableDisableGUIBasedOnConnectState));
                        }
                        else
                        {
                            EnableDisableGUIBasedOnConnectState();
                        }
                        break;
                    // A simulation mode change goes to ShowControl on the UI thread.
                    case "Coordinator_simulationMode":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(ShowControl));
                        }
                        else
                        {
                            ShowControl();
                        }
                        break;
                    case "Coordinator_digitalOut1Mode":
                        // Mint transmitters use the handler without FilterSimulationMode; all
                        // others use the full one.
                        if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.DTG_MINT)
                        {
                            if (InvokeRequired)
                            {
                                BeginInvoke(new MethodInvoker(DO1ModeChangedMint));
                            }
                            else
                            {
                                DO1ModeChangedMint();
                            }
                        }
                        else
                        {
                            if (InvokeRequired)
                                BeginInvoke(new MethodInvoker(DO1ModeChanged));
                            else
                                DO1ModeChanged();
                        }
                        break;
                    // Expert diagnosis toggles the conductivity flag and controls together. Unlike
                    // the other cases, this one sets control properties directly on the calling
                    // thread, with no InvokeRequired check.
                    case "PrimaryCalcs_HASH_ExpertDiagnosisEnabledState":
                        uint expertDiagnosisStatus = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false);
                        if (ExpertDiagnosis.ENABLE == (ExpertDiagnosis)expertDiagnosisStatus)
                        {
                            ConductivityEnabled = true;
                            Conductivity.Visible = true;
                            ConductivityGrp.Visible = true;
                        }
                        else
                        {
                            ConductivityEnabled = false;
                            Conductivity.Visible = false;
                            ConductivityGrp.Visible = false;
                        }
                        break;
                    case "DigitalOutput_DO2_Mode":
                        // DO2 mode changes pick the Mint or non-Mint handler in the same way as
                        // DO1.
                        if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.DTG_MINT)
                        {
                            if (InvokeRequired)
                            {
                                BeginInvoke(new MethodInvoker(DO2ModeChangedMint));
                            }
                            else
                            {
                                DO2ModeChangedMint();
                            }
                        }
                        else
                        {
                            if (InvokeRequired)
                                BeginInvoke(new MethodInvoker(DO2ModeChanged));
                            else
                                DO2ModeChanged();
                        }
                        break;
                    // DO3, CO2, CO3 and slot changes are handled only for non-Mint transmitters;
                    // for Mint they are acknowledged with no action.
                    case "DigitalOutput_DO3_Mode":
                        if (_objAlwaysView.TransmitterTypeValue != AlwaysView.TransmitterType.DTG_MINT)
                        {
                            if (InvokeRequired)
                                BeginInvoke(new MethodInvoker(DO3ModeChanged));
                            else
                                DO3ModeChanged();
                        }
                        break;
                    case "Coordinator_outputMappingCO2":
                        if (_objAlwaysView.TransmitterTypeValue != AlwaysView.TransmitterType.DTG_MINT)
                        {
                            if (InvokeRequired)
                                BeginInvoke(new MethodInvoker(CO2ModeChanged));
                            else
                                CO2ModeChanged();
                        }
                        break;
                    case "Coordinator_outputMappingCO3":
                        if (_objAlwaysView.TransmitterTypeValue != AlwaysView.TransmitterType.DTG_MINT)
                        {
                            if (InvokeRequired)
                                BeginInvoke(new MethodInvoker(CO3ModeChanged));
                            else
                                CO3ModeChanged();
                        }
                        break;
                    // Connect type changes recompute the group layout and the simulation-mode
                    // limit.
                    case "PhysicalBlockFEB_transmType":
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(TransmitterTypeChanged));
                        else
                            TransmitterTypeChanged();
                        break;
                    // A change in either slot updates the group box names and then refilters the
                    // simulation mode. When both are posted with BeginInvoke, they are queued in
                    // that order on the UI thread, so the renaming runs before the filter.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        if (_objAlwaysView.TransmitterTypeValue != AlwaysView.TransmitterType.DTG_MINT)
                        {
                            if (InvokeRequired)
                            {
                                MethodInvoker methodInvoker = GroupBoxNameChange;
                                BeginInvoke(methodInvoker);
                            }
                            else
                                GroupBoxNameChange();

                            if (InvokeRequired)
                            {
                                MethodInvoker mi = new MethodInvoker(FilterSimulationMode);
                                BeginInvoke(mi);
                            }
                            else
                                FilterSimulationMode();
                        }
                        break;
                }
                return ViewResult.DTG_VIEWAPI_OK;
            }
            catch (NullReferenceException ex)
            {
                // Null references and all other exceptions are logged as critical with the stack
                // trace, yet the call still reports OK to the caller.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_SEV_ERROR_CRITICAL, ex.Message + ex.StackTrace);
                return ViewResult.DTG_VIEWAPI_OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_SEV_ERROR_CRITICAL, ex.Message + ex.StackTrace);
                return ViewResult.DTG_VIEWAPI_OK;
            }
        }

        #endregion
    }
}
