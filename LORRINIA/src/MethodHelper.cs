/*
 * Static helpers that keep the TAG and descriptor items in step with their &&private_PM&&
 * counterparts, register fixed sets of items with a DTGSVItems collection, and report problems
 * into a caller-supplied StatusInformation array. Every copy runs through
 * CopyStringsBetweenAppletItems. It strips NUL characters and outer whitespace, compares the two
 * texts, and when writing toward TAG or descriptor cuts the text to 8 or 16 characters and
 * uppercases it. The checks fill statusInfo entries at a running index and clear a status flag.
 * RegisterMenus writes menu states through the static AppletItemManager, which must be set first.
 */
using System;
using System.Text;
using System.Drawing;
using DRAVEVIO.DTM500.Library;
using System.Xml.XPath;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace LORRINIA.Src
{
    /// <summary>
    /// Helper class for this applet.
    /// </summary>
    public sealed class MethodHelper
    {
        /// <summary>
        /// Component name for this applet.Must remain same for accessing it through FF and PA
        /// </summary>
        private const string COMPONENT_NAME = "MethodHelper";

        /// <summary>
        /// Backing store for the AppletItemManager property. Being static, one value is shared by
        /// all uses of the class. The copy and diagnosis methods do not read it; they use the
        /// manager passed to them as a parameter.
        /// </summary>
        private static IAppletItemManager ao;
        /// <summary>
        /// The private constructor means the class cannot be created from outside; every member is
        /// static.
        /// </summary>
        private MethodHelper()
        {
        }
		  
        #region Update Tag and Descriptor
        /// <summary>
        /// Update Tag
        /// </summary>
        /// <param name="lStateInfo"></param>
        /// <param name="dtgItems"></param>
        /// <param name="objCurrentCulture"></param>
        /// <param name="clsAppletItemManager"></param>
        public static void UpdateSVDTag(int lStateInfo,
            DTGSVItems dtgItems,
            CultureInfo objCurrentCulture,
            IAppletItemManager clsAppletItemManager)
        {
            // The copy runs only when the DTG_STATE_INTERNAL bit of lStateInfo is clear; with the
            // bit set the call does nothing. The same test guards the three sibling methods below.
            if ((lStateInfo & (int)DtgStateFlag.DTG_STATE_INTERNAL) == 0)
            {
                // Copies TAG into &&private_PM&&TagName with bSync false, so the text is not
                // shortened or uppercased. Both handles are fetched before
                // CopyStringsBetweenAppletItems is entered. If GetItemByName returns null, the
                // NullReferenceException is raised here, outside that method's handlers, and
                // reaches the caller.
                CopyStringsBetweenAppletItems(
                    dtgItems.GetItemByName("TAG").ItemHandle,
                    dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle,
                    false, true, objCurrentCulture, clsAppletItemManager);
            }
        }

        /// <summary>
        /// Update Applet Item Tag Name
        /// </summary>
        /// <param name="lStateInfo"></param>
        /// <param name="dtgItems"></param>
        /// <param name="objCurrentCulture"></param>
        /// <param name="clsAppletItemManager"></param>
        public static void UpdateAppletItemTagName(int lStateInfo,
            DTGSVItems dtgItems,
            CultureInfo objCurrentCulture,
            IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & (int)DtgStateFlag.DTG_STATE_INTERNAL) == 0)
            {
                // This is the opposite direction to UpdateSVDTag: &&private_PM&&TagName is the
                // source and TAG the target. bSync true sends the text through ChopString with
                // bTag true, so "flowmeter01" is written as "FLOWMETE", its first 8 characters
                // uppercased with objCurrentCulture.
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle,
                    dtgItems.GetItemByName("TAG").ItemHandle,
                    true, true, objCurrentCulture, clsAppletItemManager);
            }
        }

        /// <summary>
        /// Update Applet Item Descriptor
        /// </summary>
        /// <param name="lStateInfo"></param>
        /// <param name="dtgItems"></param>
        /// <param name="objCurrentCulture"></param>
        /// <param name="clsAppletItemManager"></param>
        public static void UpdateAppletItemDescriptor(int lStateInfo,
            DTGSVItems dtgItems,
            CultureInfo objCurrentCulture,
            IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & (int)DtgStateFlag.DTG_STATE_INTERNAL) == 0)
            {
                // Copies &&private_PM&&Descriptor into descriptor with bSync true and bTag false,
                // so ChopString keeps 16 characters. For example, "main line flow meter" is
                // written as "MAIN LINE FLOW M".
                CopyStringsBetweenAppletItems(
                    dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle,
                    dtgItems.GetItemByName("descriptor").ItemHandle,
                    true, false, objCurrentCulture, clsAppletItemManager);
            }
        }
        /// <summary>
        /// Update descriptor 
        /// </summary>
        /// <param name="lStateInfo"></param>
        /// <param name="dtgItems"></param>
        /// <param name="objCurrentCulture"></param>
        /// <param name="clsAppletItemManager"></param>
        public static void UpdateDescriptor(int lStateInfo,
            DTGSVItems dtgItems,
            CultureInfo objCurrentCulture,
            IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & (int)DtgStateFlag.DTG_STATE_INTERNAL) == 0)
            {
                // This is the reverse of UpdateAppletItemDescriptor. Descriptor is copied into
                // &&private_PM&&Descriptor unchanged, apart from the NUL and whitespace stripping
                // that every copy does.
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("descriptor").ItemHandle,
                    dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle,
                    false, false, objCurrentCulture, clsAppletItemManager);
            }
        }

        // END Update Tag and Descriptor

        /// <summary>
        /// Copies Strings from one string data item to another
        /// </summary>
        /// <param name="iSource">object handle for the string data item to get the string from</param>
        /// <param name="iTarget">object handle for the string data item to move the string to</param>
        /// <param name="bSync">truncate at the lengh of the desitination data item</param>
        /// <param name="bTag">apply specific rules for the input being a TAG or a descriptor</param>
        /// <param name="objCurrentCulture">gets the current culture</param>
        /// <param name="objAppletItemManager">object of DDB Applet Item Manager</param>
        private static void CopyStringsBetweenAppletItems(int iSource, int iTarget, bool bSync, bool bTag,
            CultureInfo objCurrentCulture, IAppletItemManager objAppletItemManager)
        {
            // Only NullReferenceException and IndexOutOfRangeException are caught below. Any other
            // exception type raised by the item manager calls reaches the caller.
            try
            {
                // All three start empty and are replaced only by non-empty reads. So when a read
                // yields null or an empty string, the comparison below works on "" rather than on
                // null.
                string strOldString = string.Empty;
                string strNewString = string.Empty;
                string strTempString = string.Empty;

                // Get the target string  
                objAppletItemManager.fncGetAsString(iTarget, ref strOldString, false);
                if (string.IsNullOrEmpty(strOldString) == false)
                {
                    strTempString = StripASCIIZeros(strOldString);
                }

                // Get the source string  
                objAppletItemManager.fncGetAsString(iSource, ref strOldString, false);
                // This reuses strOldString for the source read. The target text has already been
                // copied into strTempString above.
                if (string.IsNullOrEmpty(strOldString) == false)
                {
                    // After this both texts are NUL-free and trimmed. The next test uses string
                    // !=, which is ordinal and case-sensitive, so "Tag1" and "TAG1" differ and
                    // lead to a write. Equal texts, including two empty ones, skip the put
                    // entirely. An empty source against a non-empty target writes an empty string.
                    strNewString = StripASCIIZeros(strOldString);
                }

                // Only modify value if they are different  
                if (strNewString.Trim() != strTempString.Trim())
                {
                    // Shortening happens after the comparison, on the full source text. Example
                    // with bTag true: the target holds "ABCDEFGH" and the source holds
                    // "abcdefghij". The texts differ, so the source is cut to "abcdefgh",
                    // uppercased to "ABCDEFGH" and put again, although it equals what the target
                    // already had.
                    if (bSync == true)
                    {
                        // Only the source-side text is shortened and uppercased here. The target
                        // text is used only for the comparison above.
                        strNewString = ChopString(strNewString, bTag, objCurrentCulture);
                    }
                    // Put the string  
                    GeneralCodes gsRC = objAppletItemManager.fncPutValueAsString(iTarget, strNewString);
            // The return code of fncPutValueAsString is only logged, whatever its value. A failed
            // put is not reported back to the Update method or its caller.
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "In CopyStringsBetweenAppletItems: " + gsRC.ToString());
                }

            }

            catch (NullReferenceException nre)
            {
                // Both handlers log the message and stack trace at LEVEL_3 under COMPONENT_NAME
                // and then return normally. Callers of the Update methods get no sign that the
                // copy failed.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Exception in CopyStringsBetweenAppletItems: " + nre.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Exception Trace: " + nre.StackTrace);
            }
            catch (IndexOutOfRangeException ie)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Exception in CopyStringsBetweenAppletItems: " + ie.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Exception Trace: " + ie.StackTrace);
            }

        }

        /// <summary>
        /// removes zero characters and leading & trailing white space in a string
        /// </summary>
        /// <param name="strData">String to be removed</param>
        private static string StripASCIIZeros(string strData)
        {
            // On either caught exception the method logs and returns an empty string, not the
            // partly built text.
            try
            {
                // The builder starts from the empty strResult. Null or empty input skips the whole
                // block and the method returns "".
                string strResult = string.Empty;
                StringBuilder strBuild = new StringBuilder(strResult);

                // Use the class string builder for the strings.  
                if (!string.IsNullOrEmpty(strData))
                {
                    // char_data and byteData are walked with the same index. ASCII encoding turns
                    // each ordinary UTF-16 character into one byte and only the NUL character into
                    // 0. The test therefore drops just the '\0' characters. Non-ASCII characters
                    // are still appended from char_data, not from their encoded bytes. If the two
                    // arrays ever differed in length, the IndexOutOfRangeException handler would
                    // return "".
                    char[] char_data = strData.ToCharArray();
                    //To reduce the complexity converting the strData into bytes
                    //Check only if byte is zero or not else append the char to the stringbuilder
                    var byteData = Encoding.ASCII.GetBytes(strData);
                    for (int i = 0; i < char_data.Length; i++)
                    {
                        if (byteData[i] != 0)
                            strBuild.Append(char_data[i]);
                    }
                    // Example: "  PUMP1\0\0" becomes "  PUMP1" here and "PUMP1" after trimming.
                    // TrimStart(null) and TrimEnd(null) remove white space, and embedded NULs also
                    // vanish, so "A\0B" yields "AB".
                    strResult = strBuild.ToString();
                    // Strip off the leading and trailing spaces.  
                    strResult = strResult.TrimStart(null).TrimEnd(null);
                }
                return strResult;
            }
            catch (NullReferenceException nre)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Exception in StripZeros: " + nre.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Exception Trace: " + nre.StackTrace);
                return "";
            }
            catch (IndexOutOfRangeException ie)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Exception in StripZeros: " + ie.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Exception Trace: " + ie.StackTrace);
                return "";
            }

        }

        /// <summary>
        /// chop the string to 8 characters for TAG and 16 characters for Descriptor
        /// </summary>
        /// <param name="strBase">String to chop</param>
        /// <param name="bTag">flag to indicate if string to be chopped is for TAG or Descriptor</param>
        /// <param name="objCurrentCulture">Current Culture</param>
        private static string ChopString(string strBase, bool bTag, CultureInfo objCurrentCulture)
        {
            // Chops the string according to the requirements. Converts it to upper case characters.  
            if (bTag)
            {
                try
                {
                    // Substring(0, 8) throws ArgumentOutOfRangeException when the text has fewer
                    // than 8 characters. The catch then uppercases the whole text, so "ft101"
                    // gives "FT101". A text of exactly 8 characters goes through the first path
                    // with its length unchanged.
                    strBase = strBase.Substring(0, 8).ToUpper(objCurrentCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            else
            {
                try
                {
                    // This applies the same rule with a 16-character limit. A 10-character
                    // descriptor lands in the catch and is only uppercased.
                    strBase = strBase.Substring(0, 16).ToUpper(objCurrentCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            // Both branches uppercase with objCurrentCulture, so that culture's casing rules
            // apply. Under a Turkish culture, for example, "i" becomes the dotted capital "İ"
            // rather than "I".
            return strBase;
        }

        /// <summary>
        /// Checks that the current value of an item is accepted when written back
        /// </summary>
        /// <param name="dtgItems">object of DTGSVItems</param>
        /// <param name="strSVDObjectName">object name</param>
        /// <param name="intCount">count of messages</param>
        /// <param name="statusInfo"> status information reference</param>
        public static bool SingleDataAccessCheckValidity(DTGSVItems dtgItems, string strSVDObjectName,
           int intCount, ref StatusInformation[] statusInfo)
        {
            // The result starts true and stays true when no item has that name, so an unknown name
            // is reported as valid.
            bool blnStatus = true;
            DTGSVItem item = dtgItems.GetItemByName(strSVDObjectName);
            if(item!=null)
            {
            object objCurrentValue = dtgItems.GetItemCurrentValue(item);
            // The check is a real write of the item's own current value through PutItemValue. Only
            // a return code other than DTG_T_SUCCESS marks it invalid.
            GeneralCodes enmResult = dtgItems.PutItemValue(strSVDObjectName, objCurrentValue);
            if (enmResult != GeneralCodes.DTG_T_SUCCESS)
            {
                blnStatus = false;

                // The entry goes into statusInfo[intCount], which must be a valid index. Unlike
                // the diagnosis helpers, this method does not advance intCount, so the caller must
                // move to the next slot itself before reporting another entry.
                statusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";

                statusInfo[intCount].name = strSVDObjectName;

                statusInfo[intCount].index = intCount;

            }
           }
            return blnStatus;
        }

        /// <summary>
        /// Gets the online Diagnosis and compares with ones stored in cache
        /// </summary>
        /// <param name="objAppletItemManager">object of DDB applet item</param>
        /// <param name="dtgItems">object of DTMSVItems</param>
        /// <param name="objCurrentCulture">object of CultureInfo</param>
        /// <param name="enmDataTypeId">DataTypeId</param>
        /// <param name="svdObject">object name</param>
        /// <param name="bStatus">status</param>
        /// <param name="statusInfo">StatusInformation Array</param>
        /// <param name="intCount">count of messages</param>
        /// <param name="bIdentify">boolean value to confirm if called during Identify or not</param>
        /// <param name="bRegistered">boolean value to confirm if values already registered or not</param>
        public static void GetOnlineDiagnosis(IAppletItemManager objAppletItemManager, DTGSVItems dtgItems, CultureInfo objCurrentCulture, DataTypeId enmDataTypeId,
        string svdObject, ref bool bStatus, ref StatusInformation[] statusInfo, ref int intCount, bool bIdentify, bool bRegistered)
        {
            // When the caller has not registered svdObject, it is registered here as a HART item
            // and unregistered at the end. A null from Register ends the call at once, leaving
            // bStatus, statusInfo and intCount untouched.
            if (!bRegistered)
                if (null == dtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.HART)) return;
            // Each branch reads two values of the same item, one with a true argument and one
            // without. On a mismatch it clears bStatus, fills statusInfo[intCount] and advances
            // intCount, so the array needs room for one more entry per call.
            switch (enmDataTypeId)
            {
                case DataTypeId.BYTE:
                case DataTypeId.INTEGER:
                case DataTypeId.UNSIGNED:
                case DataTypeId.FLOAT:
                    {
                        double doubleVar = Convert.ToDouble(dtgItems.GetItemCurrentValue(svdObject), objCurrentCulture);
                        double doubleTemp = Convert.ToDouble(dtgItems.GetItemCurrentValue(svdObject, true), objCurrentCulture);
                        // double.Epsilon is the smallest positive double, so almost any difference
                        // counts: 1.0 against 1.0000001 is a mismatch. If either side is NaN, no
                        // mismatch is recorded at all.
                        if ((Math.Abs(doubleTemp - doubleVar) > double.Epsilon) && (!(double.IsNaN(doubleTemp)))
                            && (!(double.IsNaN(doubleVar))))
                        {
                            bStatus = false;
                            // The description is a fixed literal that differs only between
                            // Identify and Parameterize. The item's actual name is stored in the
                            // name field.
                            if (bIdentify)
                                statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
                            else
                                statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";
                            statusInfo[intCount].name = svdObject;
                            statusInfo[intCount].index = intCount;
                            intCount++;
                        }
                    }
                    break;
                // Data types other than ASCII, PACKED, ENUM and DATE, such as BOOLEAN, reach this
                // block but match none of its tests. Nothing is compared or recorded for them.
                default:
                    {
                        string strVar, strTemp;
                        // ASCII values are compared with CompareOrdinal after Trim, so case and
                        // inner spacing matter but leading and trailing blanks do not.
                        // Convert.ToString returns an empty string for a null value, so Trim is
                        // never applied to null here.
                        if (enmDataTypeId == DataTypeId.ASCII)
                        {
                            strVar = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject), objCurrentCulture);
                            strTemp = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject, true), objCurrentCulture);
                            if (String.CompareOrdinal(strVar.Trim(), strTemp.Trim()) != 0)
                            {
                                bStatus = false;
                                if (bIdentify)
                                    statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
                                else
                                    statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";
                                statusInfo[intCount].name = svdObject;
                                statusInfo[intCount].index = intCount;
                                intCount++;
                            }
                        }
                        else if (enmDataTypeId == DataTypeId.PACKED || enmDataTypeId == DataTypeId.ENUM)
                        {
                            // The empty start values are needed because the ref arguments must be
                            // definitely assigned before the calls.
                            strVar = strTemp = String.Empty;
                            // PACKED and ENUM values are read as text through the item manager
                            // instead of GetItemCurrentValue. A mismatch entry is filled in by
                            // CheckDataTypesPcAandOctets, which also advances intCount.
                            objAppletItemManager.fncGetAsString(dtgItems.GetItemByName(svdObject).ItemHandle, ref strVar, false);
                            objAppletItemManager.fncGetAsString(dtgItems.GetItemByName(svdObject).ItemHandle, ref strTemp, true);
                            if (String.CompareOrdinal(strVar.Trim(), strTemp.Trim()) != 0)
                            {
                                bStatus = false;
                                CheckDataTypesPcAandOctets(bIdentify, statusInfo, ref intCount, svdObject);
                            }
                        }
                        else if (enmDataTypeId == DataTypeId.DATE)
                        {
                            int[] arrVar = null;
                            int[] arrTemp = null;
                            // The two date readings land in int arrays that start null.
                            // CompareArrayData returns false when both come back null, so that
                            // case is recorded as a mismatch.
                            objAppletItemManager.fncGetHartDate(dtgItems.GetItemByName(svdObject).ItemHandle, ref arrVar, false);
                            objAppletItemManager.fncGetHartDate(dtgItems.GetItemByName(svdObject).ItemHandle, ref arrTemp, true);
                            if (!(CompareArrayData(arrVar, arrTemp)))
                            {
                                bStatus = false;
                                if (bIdentify)
                                    statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
                                else
                                    statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";
                                statusInfo[intCount].name = svdObject;
                                statusInfo[intCount].index = intCount;
                                intCount++;
                            }
                        }
                    }
                    break;
            }
            // Only what this call registered is unregistered. When bRegistered is true, the item
            // stays registered for the caller.
            if (!bRegistered)
                dtgItems.UnRegister(dtgItems.GetItemByName(svdObject));
        }

        /// <summary>
        ///  Compares array of data as per HART requirements
        /// </summary>
        /// <param name="arrBase">base array which point to offline value</param>
        /// <param name="arrCmp">array to comapare which points to online value</param>
        public static bool CompareArrayData(int[] arrBase, int[] arrCmp)
        {
            // Two null arrays count as unequal. A non-null base against a null or different-length
            // comparison array is also unequal. Every path where arrCmp is null returns here, so
            // the loop below can read arrCmp.Length safely.
            if (arrBase == null && arrCmp == null)
                return false;
            else if (arrBase != null && (arrCmp == null || arrCmp.Length != arrBase.Length))
                return false;
            else
            {
                for (int intCount = 0; intCount < arrCmp.Length - 1; intCount++)
                {
                    if (arrBase != null && arrCmp[intCount] != arrBase[intCount])
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// check data type as PC and as Octets
        /// </summary>
        /// <param name="bIdentify">boolean value to confirm if called during Identify or not</param>
        /// <param name="statusInfo">StatusInformation Array</param>
        /// <param name="intCount">count of messages</param>
        /// <param name="svdObject">object name</param>
        public static void CheckDataTypesPcAandOctets(bool bIdentify, StatusInformation[] statusInfo, ref int intCount,
        string svdObject)
        {
            // statusInfo is passed by value, but as an array reference, so the entry lands in the
            // caller's array. intCount is passed by ref, so the caller sees the advanced index.
            // The text matches the other mismatch branches of GetOnlineDiagnosis.
            if (bIdentify)
                statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
            else
                statusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";
            statusInfo[intCount].name = svdObject;
            statusInfo[intCount].index = intCount;
            intCount++;
        }

        /// <summary>
        /// This is the shared logger used by the methods above and below. It is a static field
        /// initializer, so it is assigned before the field is first used, although it is declared
        /// after methods that use it.
        /// </summary>
        private static readonly DTGDebuggerHelper _objDebugger =
            DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Register new Menus
        /// </summary>
        /// <param name="objMenuManager">DTGMenuManager Instance</param>
        /// <param name="dtgItems">object of DTGSVItems</param>
        public static void RegisterMenus(DTGMenuManager objMenuManager ,DTGSVItems dtgItems)
        {
            _objDebugger.DTGDebugMessage("jdoe start RegisterMenus alwaysview", Severity.LEVEL_3, "!");

            // Each AddMenu call pairs a menu name with where it is shown: the context menu, the
            // navigation tree or the main menu.
            objMenuManager.AddMenu("Connect", MenuType.CONTEXT_MENU);
            objMenuManager.AddMenu("Disconnect", MenuType.NAVIGATION_TREE);
            objMenuManager.AddMenu("Identification", MenuType.MAIN_MENU);
            objMenuManager.AddMenu("MainOperation", MenuType.MAIN_MENU);
            objMenuManager.AddMenu("About", MenuType.MAIN_MENU);
            objMenuManager.AddMenu("LoadFromDataBase", MenuType.MAIN_MENU);
            objMenuManager.AddMenu("SaveToDataBase", MenuType.MAIN_MENU);
            objMenuManager.AddMenu("Print", MenuType.MAIN_MENU);
            objMenuManager.AddMenu("Parameterize", MenuType.MAIN_MENU);
            objMenuManager.AddMenu("Calibration", MenuType.MAIN_MENU);
            objMenuManager.AddMenu("ExporttToCSV", MenuType.MAIN_MENU);
            objMenuManager.AddMenu("Resets", MenuType.NAVIGATION_TREE);
            objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.NAVIGATION_TREE);
            objMenuManager.AddMenu("LoadFromDevice", MenuType.NAVIGATION_TREE);
            objMenuManager.AddMenu("SaveToDevice", MenuType.NAVIGATION_TREE);
            objMenuManager.AddMenu("EasySetUp", MenuType.NAVIGATION_TREE);
            objMenuManager.AddMenu("Diagnostics", MenuType.NAVIGATION_TREE);
            objMenuManager.AddMenu("Verification", MenuType.MAIN_MENU);
            objMenuManager.AddMenu("Operate", MenuType.NAVIGATION_TREE);
            objMenuManager.AddMenu("Simulation", MenuType.NAVIGATION_TREE);

            // handle state for each Menu container item
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_1", 2);
            // These writes, starting with EasySetUp_1 above, go through the static
            // AppletItemManager. If that has not been set, UpdateUIntSVDObject skips them without
            // logging anything. All fourteen EasySetUp items receive the same value, 2.
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_2", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_3", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_4", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_5", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_6", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_7", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_8", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_9", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_10", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_11", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_12", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_13", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_14", 2);
            _objDebugger.DTGDebugMessage("END RegisterMenus alwaysview", Severity.LEVEL_3, "!");
        }

        /// <summary>
        /// Applet item manager
        /// </summary>
        public static IAppletItemManager AppletItemManager
        {
            // This is a static get/set over the shared field. Setting it affects every later
            // UpdateUIntSVDObject call, including the ones from RegisterMenus.
            get { return MethodHelper.ao; }
            set { MethodHelper.ao = value; }
        }

        /// <summary>
        /// Update single uint SVD object
        /// </summary>
        /// <param name="objectName">object name</param>
        /// <param name="value">data</param>
        internal static void UpdateUIntSVDObject(string objectName, int value)
        {
            try
            {
                int intObjHandle = -1;
                // With no manager set, the method returns without writing or logging.
                if(AppletItemManager != null)
                {
                    // The method works in two steps: resolve the name to a handle, then write. A
                    // non-success code at either step is logged and the method returns normally,
                    // so a caller cannot tell that the value was not written.
                    GeneralCodes enmGeneral = AppletItemManager.GetItemHandle(objectName, out intObjHandle);
                    if (enmGeneral != GeneralCodes.DTG_T_SUCCESS)
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, 
                            "Failed to get the Item Handle for " + objectName);
                    else
                    {
                        enmGeneral = AppletItemManager.PutUIntValue(intObjHandle, value, false);
                        if (enmGeneral != GeneralCodes.DTG_T_SUCCESS)
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3,
                               "Failed to update the value for " + objectName);
                    }
                }
            }
            catch (NullReferenceException nre)
            {
                // This handler logs through DTGDebuggerHelper.GetInstance with its own component
                // label rather than COMPONENT_NAME. Exception types other than
                // NullReferenceException reach the caller.
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("MAG_IF Helper", Severity.LEVEL_3, nre.Message + "           " + nre.StackTrace);
            }
        }

        /// <summary>
        /// Register private Applet items used by MAG_IF Applet
        /// </summary>
        /// <param name="dtgItems">object of DTGSVItems</param>
        public static bool RegisterPrivAppletItem(DTGSVItems dtgItems)
        {
            _objDebugger.DTGDebugMessage("jdoe start RegisterPRIV_AppletItem alwaysview", Severity.LEVEL_3, "!");
           
            // The result turns false on failure for Connect, OperationState, CountryCode,
            // UserLevel, TagName and Descriptor. Failures for Menu_State Connect, CommunicationActive,
            // PRINT_FILE and the FDT lock are only logged.
            bool bStatus = true;
            // Register private Applet items.
            if (null == dtgItems.Register(DataTypeId.INTEGER,
                "&&private&&Connect", false, DTGSVItemType.HART))
            {
            // &&private&&Connect is the item that SetConnectState reads to derive the connection
            // state.
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register private applet item connect");
                bStatus = false;
            }
            //Register private Applet items
            if (null == dtgItems.Register(DataTypeId.INTEGER,
                "&&private&&OperationState", false, DTGSVItemType.HART))
            {
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register private applet item Operation State");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.INTEGER, "&&Menu_State&&Connect"
                , false, DTGSVItemType.HART))
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register private applet item MenuStateConnect");

            if (null == dtgItems.Register(DataTypeId.BOOLEAN, "&&private&&CommunicationActive"
                , false, DTGSVItemType.HART))
            {
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register &&private&&CommunicationActive");
            }
            if (null == dtgItems.Register(DataTypeId.ASCII, "&&private&&PRINT_FILE"
                , false, DTGSVItemType.HART))
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register private applet item PrintFile");
            if (null == dtgItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked"
                , false, DTGSVItemType.HART))
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register private applet item FDT lock");

            if (null == dtgItems.Register(DataTypeId.INTEGER, "&&private&&CountryCode",
                false, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register private applet item country code");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.INTEGER, "&&private&&UserLevel",
                false, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3,
                "Failed to Register private applet item PRIV_APPLETITEM_USERLEVEL");
                bStatus = false;
            }
            //  TagName  registration
            if (null == dtgItems.Register(DataTypeId.ASCII, "&&private_PM&&TagName"
                , false, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register Tag name for Frame");
                bStatus = false;
            }
            // Together with &&private_PM&&TagName above, this is the counterpart that UpdateSVDTag
            // and its sibling methods copy to and from TAG and descriptor.
            if (null == dtgItems.Register(DataTypeId.ASCII, "&&private_PM&&Descriptor", false, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register Descriptor for Frame");
                bStatus = false;
            }
            _objDebugger.DTGDebugMessage("jdoe END RegisterPRIV_AppletItem alwaysview", Severity.LEVEL_3, "!");
            // Every registration is attempted even after an earlier one has failed, so the log
            // lists each failing item.
            return bStatus;
        }

        /// <summary>
        /// Register SVD objects with HART values used by MAG_IF Applet
        /// </summary>
        /// <param name="dtgItems">object of DTGSVItems</param>
        public static bool RegisterIdentifySvdObjects(DTGSVItems dtgItems)
        {
            // Every registration is attempted in turn. A null result logs the name and turns the
            // result false, so one failure does not stop the later items.
            bool bStatus = true;
            // Register SVD Hart items  
            if (null == dtgItems.Register(DataTypeId.ASCII, "mfrId", true, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register mfrId");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.INTEGER, "PhysicalBlockFEB_applicationVersionHMI", true, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register PhysicalBlockFEB_applicationVersion");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.ASCII, "PhysicalBlockFEB_applicationVersion_Display", false, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register PhysicalBlockFEB_applicationVersion_Display");
                bStatus = false;
            }

            if (null == dtgItems.Register(DataTypeId.INTEGER, "mfrDeviceType", true, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register mfrDeviceType");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.ASCII, "DEVICE_ID_DISPLAY", false, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register DEVICE_ID_DISPLAY");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.INTEGER, "IdenPollAddr", false, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register IdenPollAddr");
                bStatus = false;
            }            
            if (null == dtgItems.Register(DataTypeId.INTEGER, "pollAddr", true, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3,
                    "Failed to Register pollAddr");
                bStatus = false;
            }
            // TAG and descriptor are registered as PACKED, so GetOnlineDiagnosis compares them in
            // its PACKED/ENUM text branch. TAG and IdenPollAddr are registered again in
            // RegisterDTMSvdobjects, with true instead of false as the third argument.
            if (null == dtgItems.Register(DataTypeId.PACKED, "TAG", false, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register Tag name for DTM");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.PACKED, "descriptor", false, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register descriptor for DTM");
                bStatus = false;
            }

            return bStatus;
        }

        /// <summary>
        /// Register SVD objects used by DTM Applet
        /// </summary>
        /// <param name="dtgItems">object of DTGSVItems</param>
        public static bool RegisterDTMSvdobjects(DTGSVItems dtgItems)
        {
            // This follows the same pattern as RegisterIdentifySvdObjects: all items are tried,
            // and any failure makes the result false.
            bool bStatus = true;
            if (null == dtgItems.Register(DataTypeId.INTEGER, "svUnit", false, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to register : svUnit");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.INTEGER, "transSpecRev", true,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register transSpecRev");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.INTEGER, "univCmdRev", true,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register univCmdRev");
                bStatus = false;
            } 

            if (null == dtgItems.Register(DataTypeId.INTEGER, "IdenPollAddr", true, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register IdenPollAddr");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.PACKED, "TAG", true, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register TAG");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.INTEGER, "swWriteProtection", true, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register swWriteProtection");
                bStatus = false;
            }
            // deviceInstallDate is the only DATE item registered here. GetOnlineDiagnosis compares
            // that type through fncGetHartDate and CompareArrayData.
            if (null == dtgItems.Register(DataTypeId.DATE, "deviceInstallDate", true, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register deviceInstallDate");
                bStatus = false;
            }

            if (null == dtgItems.Register(DataTypeId.INTEGER, "finalAssyNumber", true, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register finalAssyNumber");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.INTEGER, "hardwareRevisionHART", true, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register hardwareRevisionHART");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.INTEGER, "softwareRevisionHART", true, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register softwareRevisionHART");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.INTEGER, "sensorSerialNumber", true, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3,
                    "Failed to Register sensorSerialNumber");
                bStatus = false;
            }

            if (null == dtgItems.Register(DataTypeId.INTEGER, "FrontendCalcs_TemperatureValuesUnits",
                 false,  DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3,
                    "Failed to Register FrontendCalcs_TemperatureValuesUnits");
                bStatus = false;
            }

            //MassFlowValuesRangeInUserUnitmax
            if (null == dtgItems.Register(DataTypeId.FLOAT,
                "FrontendCalcs_MassFlowValuesRangeInUserUnit_max", false,
                DTGSVItemType.HART))
            {
                // From here the FLOAT items log their failures through DTGTraceMessage instead of
                // DTGDebugMessage. The effect on bStatus is the same.
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, 
                Severity.LEVEL_3, "Registration failed for FrontendCalcs_MassFlowValuesRangeInUserUnit_max");
                bStatus = false;
            }
            //MassFlowValuesRangeInUserUnitmin
            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "FrontendCalcs_MassFlowValuesRangeInUserUnit_min", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME , 
                Severity.LEVEL_3, "Registration failed for FrontendCalcs_MassFlowValuesRangeInUserUnit_min");
                bStatus = false;
            }
            //VolFlowValuesRangeInUserUnitmax
            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "FrontendCalcs_VolFlowValuesRangeInUserUnit_max", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, 
                Severity.LEVEL_3, "Registration failed for FrontendCalcs_VolFlowValuesRangeInUserUnit_max");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "CurrentOutput_currOut1_LowAlarmCurrent", false,
                DTGSVItemType.HART))
            {
            _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.LEVEL_3, "Registration failed for CurrentOutput_currOut1_LowAlarmCurrent");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "CurrentOutput_currOut1HighAlarmCurrent", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME , 
                Severity.LEVEL_3, "Registration failed for CurrentOutput_currOut1HighAlarmCurrent");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "CurrentOutput_currOut2_LowAlarmCurrent", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME , 
                Severity.LEVEL_3, "Registration failed for CurrentOutput_currOut2_LowAlarmCurrent");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "CurrentOutput_currOut2HighAlarmCurrent", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME , 
                Severity.LEVEL_3, "Registration failed for CurrentOutput_currOut2HighAlarmCurrent");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "CurrentOutput_currOut3_LowAlarmCurrent", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME , 
                Severity.LEVEL_3, "Registration failed for CurrentOutput_currOut3_LowAlarmCurrent");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "CurrentOutput_currOut3HighAlarmCurrent", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME , 
                Severity.LEVEL_3, "Registration failed for CurrentOutput_currOut3HighAlarmCurrent");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "DigitalOutput_DO1_PulseFactor_MIN", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME ,Severity.LEVEL_3, "Registration failed for DigitalOutput_DO1_PulseFactor_MIN");
                bStatus = false;
            }
            if (null == dtgItems.Register (DataTypeId.FLOAT,
            "DigitalOutput_DO1_PulseWidth_MIN", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME ,Severity.LEVEL_3, "Registration failed for DigitalOutput_DO1_PulseWidth_MIN");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "FrontendCalcs_QmMaxDN_value", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME ,
                Severity.LEVEL_3, "Registration failed for FrontendCalcs_QmMaxDN_value");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "FrontendCalcs_QvMaxDN_value", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME ,
                Severity.LEVEL_3, "Registration failed for FrontendCalcs_QvMaxDN_value");
                bStatus = false;
            }

            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "FrontendCalcs_QmMax1_value", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME ,
                Severity.LEVEL_3, "Registration failed for FrontendCalcs_QmMax1_value");
                bStatus = false;
            }

            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "FrontendCalcs_QmMax2_value", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME ,
                Severity.LEVEL_3, "Registration failed for FrontendCalcs_QmMax2_value");
                bStatus = false;
            }

            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "FrontendCalcs_VolFlowValuesRangeInUserUnit_min", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME ,
                Severity.LEVEL_3, "Registration failed for FrontendCalcs_VolFlowValuesRangeInUserUnit_min");
                bStatus = false;
            }
            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "FrontendCalcs_MassFlowValuesRangeInUserUnit_max_forTrend", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME ,
                Severity.LEVEL_3, "Registration failed for FrontendCalcs_MassFlowValuesRangeInUserUnit_max_forTrend");
                bStatus = false;
            }

            if (null == dtgItems.Register(DataTypeId.FLOAT,
            "FrontendCalcs_VolFlowValuesRangeInUserUnit_max_forTrend", false,
                DTGSVItemType.HART))
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME , 
                Severity.LEVEL_3, "Registration failed for FrontendCalcs_VolFlowValuesRangeInUserUnit_max_forTrend");
                bStatus = false;
            }

            
            if (null == dtgItems.Register(DataTypeId.INTEGER, "dummyobjectforregistration", false, DTGSVItemType.HART))
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.LEVEL_3, "Failed to Register dummyobjectforregistration");
                bStatus = false;
            }

            return bStatus;
        }

        /// <summary>
        /// updates the statusInfo Array for the Diagnosis Values
        /// </summary>
        /// <param name="statusInfo">status information </param>
        /// <param name="dtgItems"> object of DTGSVItems</param>
        /// <param name="objCurrentCulture">gets the current culture</param>
        public static bool DiagnosisParamsOnlineDeviceStatus(StatusInformation[] statusInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture)
        {
            bool blnStatus = true;
            // intCount starts at 1, so entries are written from statusInfo[1] and index 0 is never
            // touched. Six bits are tested in total, so when all of them are set the array needs
            // at least 7 elements.
            int intCount = 1;
            int iValue = 0;
            int intResult = 1;

            // diagnosisByte0 to diagnosisByte2 are handled one at a time; each is registered,
            // read, decoded and unregistered before the next. A byte whose registration returns
            // null is skipped, adding no entry and leaving blnStatus unchanged.
            for (int i = 0; i < 3; i++)
            {
                string strDiagnosisbyte = "diagnosisByte" + i;
                if (null != dtgItems.Register(DataTypeId.INTEGER, strDiagnosisbyte, true, DTGSVItemType.HART))
                {
                    // Convert.ToInt32 turns a null current value into 0, which sets no flags.
                    iValue = Convert.ToInt32(dtgItems.GetItemCurrentValue(strDiagnosisbyte), objCurrentCulture);
                    // CheckDiagnosisByte0 acts only when i is 0, so it can be called for every
                    // byte. intResult is passed by value and overwritten inside before use, so its
                    // value here has no effect.
                    CheckDiagnosisByte0(i, iValue, intResult, ref blnStatus, ref statusInfo, ref intCount);
                    if (i == 1)
                    {
                        // Byte one tests bit 0x1 and then bit 0x2, each adding its own entry. A
                        // value of 3 appends DAC Zero Status and then DAC Gain Status, and
                        // advances intCount by 2.
                        intResult = (iValue & 0x1);
                        if (intResult != 0)
                        {
                            blnStatus = false;
                            statusInfo[intCount].description = "Byte One :DAC Zero Status'";
                            statusInfo[intCount].name = "DAC Zero Status";
                            statusInfo[intCount].index = intCount;
                            intCount++;
                        }
                        intResult = (iValue & 0x2);
                        if (intResult != 0)
                        {
                            blnStatus = false;
                            statusInfo[intCount].description = "Byte One :DAC Gain Status'";
                            statusInfo[intCount].name = "DAC Gain Status";
                            statusInfo[intCount].index = intCount;
                            intCount++;
                        }
                    }
                    if (i == 2)
                    {
                            // Byte two tests only bit 0x1; its other bits are ignored.
                            intResult = ((iValue) & 0x1);
                        if (intResult != 0)
                        {
                            blnStatus = false;
                            statusInfo[intCount].description = "Byte Two :Floating Point Status'";
                            statusInfo[intCount].name = "Floating Point Status";
                            statusInfo[intCount].index = intCount;
                            intCount++;
                        }
                    }
                    // This runs only for bytes whose registration in this loop succeeded.
                    dtgItems.UnRegister(dtgItems.GetItemByName(strDiagnosisbyte));
                }

            }
            // The result is true only if no tested bit was set in any byte that could be read.
            return blnStatus;

        }

        /// <summary>
        /// Check diagnosis byte 0
        /// </summary>
        /// <param name="i">index</param>
        /// <param name="iValue">data</param>
        /// <param name="intResult">data</param>
        /// <param name="blnStatus">boolean variable indicating data validity</param>
        /// <param name="statusInfo">status index</param>
        /// <param name="intCount">count</param>
        public static void CheckDiagnosisByte0(int i, int iValue, int intResult, ref bool blnStatus,
        ref StatusInformation[] statusInfo, ref int intCount)
        {
            // Nothing happens for any i other than 0. Bits 0x1, 0x2 and 0x4 are tested
            // independently, in that order. A value of 5 (binary 101) adds Typecode Status and
            // Final assembly number status, skips Sensor status, and advances intCount by 2.
            // Higher bits are ignored.
            if (i == 0)
            {
                intResult = (iValue & 0x1);
                if (intResult != 0)
                {
                    blnStatus = false;
                    statusInfo[intCount].description = "Byte Zero :Typecode Status'";
                    statusInfo[intCount].name = "Typecode Status";
                    statusInfo[intCount].index = intCount;
                    intCount++;
                }
                intResult = (iValue & 0x2);
                if (intResult != 0)
                {
                    blnStatus = false;
                    statusInfo[intCount].description = "Byte Zero :Sensor status'";
                    statusInfo[intCount].name = "Sensor status";
                    statusInfo[intCount].index = intCount;
                    intCount++;
                }
                intResult = (iValue & 0x4);
                if (intResult != 0)
                {
                    blnStatus = false;
                    statusInfo[intCount].description = "Byte Zero :Final assembly number status'";
                    statusInfo[intCount].name = "Final assembly number status";
                    statusInfo[intCount].index = intCount;
                    intCount++;
                }
            }
        }

        /// <summary>
        /// Set connection state menus
        /// </summary>
        /// <param name="objMenuManager">DTGMenuManager Instance</param>
        /// <param name="dtgItems">object of DTGSVItems</param>
        /// <param name="blnIsConnected">set to true when the device is online</param>
        /// <param name="objCurrentCulture">current culture</param>				        
        public static void SetConnectionStateMenus(DTGMenuManager objMenuManager,
            DTGSVItems dtgItems, ref bool blnIsConnected, CultureInfo objCurrentCulture)
        {
            // The connection state is read once and used twice: SetConnectState updates
            // blnIsConnected, and the same value goes to EnableDisableMenus, so the flag and the
            // menu state agree.
            ConnectState enmConnectState = SetConnectState(dtgItems, ref blnIsConnected, objCurrentCulture);
            objMenuManager.EnableDisableMenus(enmConnectState);
        }

        /// <summary>
        /// Sets applets item connect
        /// </summary>
        /// <param name="dtgItems">object of DTGSVItems</param>
        /// <param name="blnIsConnected">boolean variable indicating data validity</param>
        /// <param name="objCurrentCulture">gets current culture</param>
        public static ConnectState SetConnectState(DTGSVItems dtgItems, ref bool blnIsConnected, CultureInfo objCurrentCulture)
        {
            // The value of &&private&&Connect is converted to Int16 with the culture's number
            // format and then cast to ConnectState. A null value becomes 0. Text that is not a
            // number throws FormatException, and a value outside the Int16 range throws
            // OverflowException; neither is caught here.
            ConnectState enmConnectState = (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue
                ("&&private&&Connect"), objCurrentCulture.NumberFormat);

            // blnIsConnected is true only for ONLINE. Every other state, including a value that
            // matches no named member, sets it false.
            if (enmConnectState == ConnectState.ONLINE)
                blnIsConnected = true;
            else
                blnIsConnected = false;
            return enmConnectState;
        }
        #endregion
    }
}
