/*
 * Responds to device-object change notifications by recomputing option masks and writing them into
 * limit objects through DTMHelper.UpdateOctetsSVDObject. SetAppletItemManagRef stores the applet
 * item manager and registers this view for several objects. The manager then calls NotifyChanged
 * with a handle, which is resolved to an object name and dispatched in a switch. A change to
 * either identification card slot, or to PrimaryCalcs_land, recomputes the
 * &&ObjectLimit&&CheckSlot1Empty mask from the land value, which is kept in m_uiOutputSimEvent. A
 * change to currentSimulationMode recomputes &&ObjectLimit&&POutputSimCloseEvent in
 * ValCurrentSymulation. NotifyChanged returns an error until a manager has been stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using DRAVEVIO.DTM500.Library;
using System.Xml.XPath;
using LORRINIA.Src;
using DRAVEVIO_MAG_IF_HART.Library;
using DRAVEVIO.DTM500.Library.Status;

namespace QUATAVIK.Src.Parameterize
{
    /// <summary>
    /// Descriptions: CurrentOutput is a UserControl that holds the DTM UI
    /// for the command group 416 (Current Output).
    /// Permium D:
    /// OPCARD Type : Digital Signal Output / Active
    /// Status      : ApplicationStatus = Application Status = Warning
    /// Code        : DetailedApplicationStatus = Function check for output D[1..3]
    /// Origin      : 17 (Dec)
    /// Level       : ConfigViolation
    /// 
    /// Premium G/M
    /// OPCARD Type : Digital Signal Output / Passive
    /// Status      : ApplicationStatus - Application Status - Error
    /// Code        : DetailedApplicationStatus - Initialization of output D[1..3]
    /// Origin      : 17 (Dec) 
    /// Level       : Is Active
    /// </summary>
    public sealed partial class CurrentOutput : System.Windows.Forms.UserControl, IView
    {
        #region IView Interface Functions

        /// <summary>
        /// Destroy method of UserControl.
        /// </summary>
        public ViewResult Destroy()
        {
            // Nothing is released here, and the view always reports success.
            return ViewResult.DtviewResultOk;
        }

        /// <summary>
        /// Hide method of UserControl, which is invoked to indicate to the current view that it is getting hidden.
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            // Hiding needs no work in this view, so success is returned directly.
            return ViewResult.DtviewResultOk;
        }

        #region Function For IAppletItemNotifySink
        /// <summary>
        /// Code executed when communication occurs on the register object for a view, 
        /// which has been registered with the SetAppletItemManagRef()
        /// </summary>
        /// <returns></returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Both catch blocks write the message and stack trace to the debug output and turn any
            // exception into DtviewResultError, so a failing read inside a case never reaches the
            // caller.
            try
            {
                // The manager is stored only by SetAppletItemManagRef; until then the handle
                // cannot be resolved to a name, so the call fails.
                if (this._appmgr == null)
                {
                    return ViewResult.DtviewResultError;
                }

                string sName;

                // These lists are replaced by the converted identification data in the matching
                // case before they are counted.
                List<string> lstIdentificationcardSlot1 = new List<string>();
                List<string> lstIdentificationcardSlot2 = new List<string>();
                // Both stay null unless one of the land cases below assigns them.
                int[] iOctetArray = null;
                string sObjName = null;
                uint uiCard;

                ErrLogService _objErrLogService = new ErrLogService();
                // Resolves the notified handle to the object name that the switch below matches.
                // Any name without a case falls through, and the call still returns success.
                _appmgr.GetItemName(lAppletItemHandle, out sName);
                switch (sName)
                {
                    case "PhysicalBlock_identificationcardSlot1":
                        // Converts the slot 1 identification octets into a list so that its entry
                        // count can be tested below.
                        lstIdentificationcardSlot1 = DTMHelper.ConvertOctetArrayToList(m_UiMgr.ReadObject("PhysicalBlock_identificationcardSlot1", false));
                        uiCard = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);

                        // The mask is rewritten only when the slot holds option card code 2 and
                        // the identification list has six entries or fewer; otherwise the limit
                        // object is left as it was.
                        if (lstIdentificationcardSlot1.Count <= 6 && (uiCard == 2))
                        {
                            //Modified the below code to read the land bus type at the run time as its property is READ,PERMANENT.
                            m_uiOutputSimEvent = DTMHelper.GetUIntObjectValue("PrimaryCalcs_land", false);

                            // Selects the mask for &&ObjectLimit&&CheckSlot1Empty from the land
                            // value. For example, land 7 gives {1,1,0,0,1,0,1,0}, while land 3
                            // gives {1,0,1,1,1,1,1,1}.
                            switch (m_uiOutputSimEvent)
                            {
                                case 0:
                                    sObjName = "&&ObjectLimit&&CheckSlot1Empty";
                                    iOctetArray = new int[] { 1, 0, 1, 1, 1, 1, 1, 1 };
                                    break;

                                // Land values 1 through 6 produce the same name and mask as land
                                // 0.
                                case 1:
                                case 2:
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                    sObjName = "&&ObjectLimit&&CheckSlot1Empty";
                                    iOctetArray = new int[] { 1, 0, 1, 1, 1, 1, 1, 1 };
                                    break;

                                // Land 7 and 8 are the only values that give a different mask from
                                // the others.
                                case 7:
                                case 8:
                                    sObjName = "&&ObjectLimit&&CheckSlot1Empty";
                                    iOctetArray = new int[] { 1, 1, 0, 0, 1, 0, 1, 0 };
                                    break;
                            }
                            // A land value above 8 matches no case, so sObjName and iOctetArray
                            // reach this call still null.
                            DTMHelper.UpdateOctetsSVDObject(sObjName, iOctetArray);
                        }

                        break;

                    // Slot 2 follows the same rules as slot 1. It reads slot 2's identification
                    // data and option card code, but writes the same
                    // &&ObjectLimit&&CheckSlot1Empty object with the same masks.
                    case "PhysicalBlock_identificationcardSlot2":
                        lstIdentificationcardSlot2 = DTMHelper.ConvertOctetArrayToList(m_UiMgr.ReadObject("PhysicalBlock_identificationcardSlot2", false));
                        uiCard = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

                        // This is the same condition as for slot 1: at most six identification
                        // entries and option card code 2.
                        if (lstIdentificationcardSlot2.Count <= 6 && (uiCard == 2))
                        {
                            //Modified the below code to read the land bus type at the run time as its property is READ,PERMANENT.
                            m_uiOutputSimEvent = DTMHelper.GetUIntObjectValue("PrimaryCalcs_land", false);

                            // The land value is read again here, so a land notification routed
                            // through this case uses the current device value.
                            switch (m_uiOutputSimEvent)
                            {
                                case 0:
                                    sObjName = "&&ObjectLimit&&CheckSlot1Empty";
                                    iOctetArray = new int[] { 1, 0, 1, 1, 1, 1, 1, 1 };
                                    break;

                                case 1:
                                case 2:
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                    sObjName = "&&ObjectLimit&&CheckSlot1Empty";
                                    iOctetArray = new int[] { 1, 0, 1, 1, 1, 1, 1, 1 };
                                    break;

                                case 7:
                                case 8:
                                    sObjName = "&&ObjectLimit&&CheckSlot1Empty";
                                    iOctetArray = new int[] { 1, 1, 0, 0, 1, 0, 1, 0 };
                                    break;
                            }
                            // Whichever slot case ran last decides the mask stored in the limit
                            // object.
                            DTMHelper.UpdateOctetsSVDObject(sObjName, iOctetArray);
                        }

                        break;

                    // A land change re-runs the slot check for whichever slot currently applies.
                    case "PrimaryCalcs_land":
                        // Slot 1 is tested first. When it holds option card code 2 with at most
                        // six identification entries, its case is run again, and the
                        // identification data is read a second time there.
                        if (DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false) == 2 &&
                            DTMHelper.ConvertOctetArrayToList(m_UiMgr.ReadObject("PhysicalBlock_identificationcardSlot1", false)).Count <= 6)
                        {
                            goto case "PhysicalBlock_identificationcardSlot1";
                        }
                        // Otherwise control jumps to the slot 2 case, which applies its own test,
                        // so nothing is written when neither slot qualifies.
                        goto case "PhysicalBlock_identificationcardSlot2";

                    case "currentSimulationMode":

                        // The notification arguments are passed on unchanged. The mask is derived
                        // from the current currentSimulationMode value read inside
                        // ValCurrentSymulation.
                        ValCurrentSymulation(lAppletItemHandle, bShadowValue, lStateInfo, lUserlong);
                        break;
                }

            }
            catch (System.NullReferenceException ex)
            {
                System.Diagnostics.Debug.WriteLine("Exception Occured in Current Output : " + ex.Message);
                System.Diagnostics.Debug.WriteLine("Stack Trace :" + ex.StackTrace);
                return ViewResult.DtviewResultError;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("Exception Occured in Current Output : " + ex.Message);
                System.Diagnostics.Debug.WriteLine("Stack Trace :" + ex.StackTrace);
                return ViewResult.DtviewResultError;
            }
            // Reached for handled and unhandled names alike, whenever no exception was thrown.
            return ViewResult.DtviewResultOk;
        }
        #endregion

        /// <summary>
        /// Method to set the application manager reference.  This method registers SVD objects to the view for getting
        /// notification during change in value of SVD.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The manager is stored first, so NotifyChanged can resolve handles even if a later
            // registration fails.
            try
            {
                // Shared ref argument for all the registration calls below.
                int iRetVal = -1;
                _appmgr = clsAppletItemManager;

                // Registration failures are written to the manager's error log with
                // ErrLogCode.ERROR but do not change the return value; only a thrown exception
                // makes this method report an error.
                ErrLogService errInfo = new ErrLogService();
                // Each object is registered separately, so one failure does not stop the remaining
                // registrations.
                if ((_appmgr.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState",
                                                                                     false,
                                                                                     lViewHandle,
                                                                                     ref iRetVal) != GeneralCodes.gcOk))
                {
                    errInfo.WriteLog(_appmgr, "CurrentOutput", "Failed to Register SVD Object" + "PrimaryCalcs_DensiMassEnabledState",ErrLogCode.ERROR, true);                    
                }

                if ((_appmgr.fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_BatchFlowEnabledState",
                                                                                     false,
                                                                                     lViewHandle,
                                                                                     ref iRetVal) != GeneralCodes.gcOk))
                {
                    errInfo.WriteLog(_appmgr, "CurrentOutput", "Failed to Register SVD Object" + "PrimaryCalcs_HASH_BatchFlowEnabledState", ErrLogCode.ERROR, true);
                }

                if ((_appmgr.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState",
                                                                                     false,
                                                                                     lViewHandle,
                                                                                     ref iRetVal) != GeneralCodes.gcOk))
                {
                    errInfo.WriteLog(_appmgr, "CurrentOutput", "Failed to Register SVD Object" + "PrimaryCalcs_BatchFlowEnabledState", ErrLogCode.ERROR, true);
                }

                // Registering currentSimulationMode lets NotifyChanged call ValCurrentSymulation
                // when the mode changes.
                if ((_appmgr.fncRegisterViewAtAppletItem("currentSimulationMode",
                                                                                    false,
                                                                                     lViewHandle,
                                                                                     ref iRetVal) != GeneralCodes.gcOk))
                {
                    errInfo.WriteLog(_appmgr, "CurrentOutput", "Failed to Register SVD Object" + "currentSimulationMode", ErrLogCode.ERROR, true);                    
                }

                //This will be used to invoke Land verification whenever it changes in device.
                if ((_appmgr.fncRegisterViewAtAppletItem("PrimaryCalcs_land",
                                                                                       false,
                                                                                       lViewHandle,
                                                                                       ref iRetVal) != GeneralCodes.gcOk))
                {
                    errInfo.WriteLog(_appmgr, "CurrentOutput", "Failed to Register SVD Object" + "PrimaryCalcs_land", ErrLogCode.ERROR, true);
                }

                // The two identification card registrations drive the slot mask cases in
                // NotifyChanged.
                if ((_appmgr.fncRegisterViewAtAppletItem("PhysicalBlock_identificationcardSlot1",
                                                                                    false,
                                                                                     lViewHandle,
                                                                                     ref iRetVal) != GeneralCodes.gcOk))
                {
                    errInfo.WriteLog(_appmgr, "CurrentOutput", "Failed to Register SVD Object" + "PhysicalBlock_identificationcardSlot1", ErrLogCode.ERROR, true);
                }

                if ((_appmgr.fncRegisterViewAtAppletItem("PhysicalBlock_identificationcardSlot2",
                                                                                     false,
                                                                                     lViewHandle,
                                                                                     ref iRetVal) != GeneralCodes.gcOk))
                {
                    errInfo.WriteLog(_appmgr, "CurrentOutput", "Failed to Register SVD Object" + "PhysicalBlock_identificationcardSlot2", ErrLogCode.ERROR, true);
                }
                if ((_appmgr.fncRegisterViewAtAppletItem("dummyobjectforregistration",
                                                                                     false,
                                                                                     lViewHandle,
                                                                                     ref iRetVal) != GeneralCodes.gcOk))
                {
                    errInfo.WriteLog(_appmgr, "CurrentOutput", "Failed to Register SVD Object" + "dummyobjectforregistration", ErrLogCode.ERROR, true);
                }

                // Success is returned even if some registrations were logged as failed.
                return ViewResult.DtviewResultOk;
            }
            catch (NullReferenceException ex)
            {
                // A null manager argument throws on the first registration call and lands here,
                // leaving _appmgr null, so later notifications also fail.
                System.Diagnostics.Debug.WriteLine("Exception Occured in Optional Configuration : " + ex.Message);
                System.Diagnostics.Debug.WriteLine("Stack Trace :" + ex.StackTrace);
                return ViewResult.DtviewResultError;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("Exception Occured in Optional Configuration : " + ex.Message);
                System.Diagnostics.Debug.WriteLine("Stack Trace :" + ex.StackTrace);
                return ViewResult.DtviewResultError;
            }
        }

        /// <summary>
        /// Show method of UserControl, which is invoked to indicate to the current view,
        /// that it is displayed on the view.
        /// </summary>
        public ViewResult Show()
        {
            // Showing needs no work here, and success is returned directly.
            return ViewResult.DtviewResultOk;
        }

        ///<summary>
        ///Method to enable/disable output simulation webs object based on Current Simulation
        ///</summary>
        ///<param name= "lAppletItemHandle">Applet Manager Handle</param>
        ///<param name= "bShadowValue">Shadow value</param>
        ///<param name= "lStateInfo">State Info</param>
        ///<param name= "lUserlong">User Long</param>
        ///<returns>None</returns>
        void ValCurrentSymulation(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Recomputes the &&ObjectLimit&&POutputSimCloseEvent mask from the current value of
            // currentSimulationMode.
            int[] iOctetArray = null;
            uint uiCurrentOutputSimEvent = DTMHelper.GetUIntObjectValue("currentSimulationMode", false);
            string sObjName;
            // Mode 1 or 2 clears the second of the seven entries, giving {1,0,1,1,1,1,1}. Every
            // other mode, including 0, leaves all seven entries set.
            if (uiCurrentOutputSimEvent == 2 || (uiCurrentOutputSimEvent==1))
            {
                sObjName = "&&ObjectLimit&&POutputSimCloseEvent";
                iOctetArray = new int[] { 1, 0, 1, 1, 1, 1, 1 };
            }
            else
            {
                sObjName = "&&ObjectLimit&&POutputSimCloseEvent";
                iOctetArray = new int[] { 1, 1, 1, 1, 1, 1, 1 };
            }
            // The object name is the same in both branches; only the mask differs.
            DTMHelper.UpdateOctetsSVDObject(sObjName, iOctetArray);
        }
        #endregion
    }
}
