using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;
using Telerik.WinControls.UI;

namespace QUATAVIK.Src
{
    /// <summary>
    /// Shared helpers of the QUATAVIK views: item access by name, the navigation trees and the
    /// header bar and button handling of Parameterize. The views publish their always-view,
    /// dialog and item list here when they start.
    /// </summary>
    public static class DTMHelper
    {
        private const string COMPONENT_NAME = "DTMHelper";

        // The views set and read the same values under two spellings; each value has one field.
        private static IAlwaysView _alwaysView;
        private static IDlg _dlg;
        private static DTGSVItems _svItems;

        #region Shared objects

        /// <summary>
        /// The start-always view of the running DTM.
        /// </summary>
        public static IAlwaysView ObjAlwaysView
        {
            get { return _alwaysView; }
            set { _alwaysView = value; }
        }

        /// <summary>
        /// Diagnosis' spelling of ObjAlwaysView.
        /// </summary>
        public static IAlwaysView _objAlwaysView
        {
            get { return _alwaysView; }
            set { _alwaysView = value; }
        }

        /// <summary>
        /// The dialog service.
        /// </summary>
        public static IDlg ObjDlg
        {
            get { return _dlg; }
            set { _dlg = value; }
        }

        /// <summary>
        /// Diagnosis' spelling of ObjDlg.
        /// </summary>
        public static IDlg objDlg
        {
            get { return _dlg; }
            set { _dlg = value; }
        }

        /// <summary>
        /// The item list of the view that started last.
        /// </summary>
        public static DTGSVItems ObjSvItems
        {
            get { return _svItems; }
            set { _svItems = value; }
        }

        /// <summary>
        /// Diagnosis' (and Parameter_Dump's) spelling of ObjSvItems.
        /// </summary>
        public static DTGSVItems objSvItems
        {
            get { return _svItems; }
            set { _svItems = value; }
        }

        /// <summary>
        /// The applet item manager of the view that started last.
        /// </summary>
        public static IAppletItemManager AppletItemManager { get; set; }

        #endregion Shared objects

        #region Item values

        /// <summary>
        /// Items are reached through the always-view's manager: every view publishes the
        /// always-view before it reads or writes (Diagnosis publishes no manager).
        /// </summary>
        private static IAppletItemManager Manager
        {
            get { return _alwaysView == null ? null : _alwaysView.GetIAppletItemManager; }
        }

        private delegate GeneralCodes ItemReader<T>(IAppletItemManager manager, int itemHandle, ref T value, bool shadow);

        /// <summary>
        /// Reads the item with reader. A handle or value that can't be fetched is logged and leaves
        /// the initial value, as AlwaysView's readers do.
        /// </summary>
        private static T ReadItem<T>(string objectName, bool shadow, T initial, ItemReader<T> reader)
        {
            T result = initial;
            try
            {
                int itemHandle;
                if (Manager.GetItemHandle(objectName, out itemHandle) != GeneralCodes.OK)
                    DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to get the Item Handle for " + objectName);
                else if (reader(Manager, itemHandle, ref result, shadow) != GeneralCodes.OK)
                    DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to update the value for " + objectName);
            }
            catch (NullReferenceException objnull)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, objnull.Message + "           " + objnull.StackTrace);
            }
            return result;
        }

        /// <summary>
        /// Fetch the UInt value of the item. Returns 0xFFFFFFFF (-1 as int) when the handle or the
        /// value can't be fetched.
        /// </summary>
        public static uint GetUIntObjectValue(string objectName, bool shadow)
        {
            return unchecked((uint)ReadItem(objectName, shadow, -1,
                (IAppletItemManager m, int h, ref int v, bool s) => m.GetUInt(h, ref v, s)));
        }

        public static uint GetUIntObjectValue(string objectName)
        {
            return GetUIntObjectValue(objectName, false);
        }

        /// <summary>
        /// Fetch the value of the item as a signed integer; -1 when it can't be fetched.
        /// </summary>
        public static int GetIntObjectValue(string objectName)
        {
            return unchecked((int)GetUIntObjectValue(objectName, false));
        }

        /// <summary>
        /// Fetch the Float value of the item; -1 when it can't be fetched.
        /// </summary>
        public static float GetFloatObjectValue(string objectName, bool shadow)
        {
            return ReadItem(objectName, shadow, -1f,
                (IAppletItemManager m, int h, ref float v, bool s) => m.GetFloat(h, ref v, s));
        }

        public static float GetFloatObjectValue(string objectName)
        {
            return GetFloatObjectValue(objectName, false);
        }

        /// <summary>
        /// Fetch the Double value of the item; -1 when it can't be fetched.
        /// </summary>
        public static double GetDoubleObjectValue(string objectName)
        {
            return ReadItem(objectName, false, -1d,
                (IAppletItemManager m, int h, ref double v, bool s) => m.GetDouble(h, ref v, s));
        }

        /// <summary>
        /// Fetch the value of the item as text; empty when it can't be fetched.
        /// </summary>
        public static string GetStringObjectValue(string objectName, bool shadow)
        {
            // The manager may leave the text null; callers use it as a string.
            return ReadItem(objectName, shadow, string.Empty,
                (IAppletItemManager m, int h, ref string v, bool s) => m.fncGetAsString(h, ref v, s)) ?? string.Empty;
        }

        public static string GetStringObjectValue(string objectName)
        {
            return GetStringObjectValue(objectName, false);
        }

        /// <summary>
        /// Fetch the value of the item with the reader that fits its data type.
        /// </summary>
        public static object GetObjectValue(string objectName, DataTypeId dataType, bool shadow)
        {
            switch (dataType)
            {
                case DataTypeId.Float:
                    return GetFloatObjectValue(objectName, shadow);
                case DataTypeId.DOUBLE:
                    return GetDoubleObjectValue(objectName);
                case DataTypeId.INTEGER:
                case DataTypeId.UNSIGNED:
                case DataTypeId.BYTE:
                case DataTypeId.BOOLEAN:
                case DataTypeId.ENUM:
                    return GetUIntObjectValue(objectName, shadow);
                default:
                    return GetStringObjectValue(objectName, shadow);
            }
        }

        /// <summary>
        /// Fetch the UInt value of the item into a double.
        /// </summary>
        public static void GetItemUIntValue(string objectName, bool shadow, out double value)
        {
            value = GetUIntObjectValue(objectName, shadow);
        }

        /// <summary>
        /// Fetch the value of the item as a flag: any value but 0 is true; false when it can't
        /// be fetched.
        /// </summary>
        public static void GetItemBooleanValue(string objectName, bool shadow, out bool value)
        {
            value = ReadItem(objectName, shadow, 0,
                (IAppletItemManager m, int h, ref int v, bool s) => m.GetUInt(h, ref v, s)) != 0;
        }

        /// <summary>
        /// Write a value to the item as the given data type. Returns the manager's code; the
        /// item manager checks type and range.
        /// </summary>
        public static GeneralCodes PutItemValue(string objectName, object value, DataType dataType)
        {
            GeneralCodes gRet = GeneralCodes.Error;
            try
            {
                int itemHandle;
                gRet = Manager.GetItemHandle(objectName, out itemHandle);
                if (gRet != GeneralCodes.OK)
                {
                    DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to get the Item Handle for " + objectName);
                    return gRet;
                }
                switch (dataType)
                {
                    case DataType.UInt:
                        gRet = Manager.PutUIntValue(itemHandle, Convert.ToInt32(value), false);
                        break;
                    case DataType.Boolean:
                        gRet = Manager.PutUIntValue(itemHandle, Convert.ToBoolean(value) ? 1 : 0, false);
                        break;
                    case DataType.Float:
                        gRet = Manager.fncPutFloatValue(itemHandle, Convert.ToSingle(value));
                        break;
                    default:
                        gRet = Manager.fncPutStringValue(itemHandle, Convert.ToString(value));
                        break;
                }
                if (gRet != GeneralCodes.OK)
                    DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to update the value for " + objectName);
                return gRet;
            }
            catch (NullReferenceException objnull)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, objnull.Message + "           " + objnull.StackTrace);
                return gRet;
            }
        }

        /// <summary>
        /// Write a value to the item as the data type of the value: text, a number with a
        /// fraction, or an unsigned number.
        /// </summary>
        public static GeneralCodes PutItemValue(string objectName, object value)
        {
            if (value is string)
                return PutItemValue(objectName, value, DataType.String);
            if (value is float || value is double)
                return PutItemValue(objectName, value, DataType.Float);
            return PutItemValue(objectName, value, DataType.UInt);
        }

        /// <summary>
        /// Update a single string SVD object. A failure is logged only.
        /// </summary>
        public static void UpdateStringSVDObject(string objectName, string value)
        {
            try
            {
                int intObjHandle = -1;
                if (Manager != null)
                {
                    GeneralCodes enmGeneral = Manager.GetItemHandle(objectName, out intObjHandle);
                    if (enmGeneral != GeneralCodes.OK)
                        DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error,
                            "Failed to get the Item Handle for " + objectName);
                    else
                    {
                        enmGeneral = Manager.fncPutStringValue(intObjHandle, value);
                        if (enmGeneral != GeneralCodes.OK)
                            DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error,
                                "Failed to update the value for " + objectName);
                    }
                }
            }
            catch (NullReferenceException nre)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, nre.Message + "           " + nre.StackTrace);
            }
        }

        /// <summary>
        /// Update a single octets SVD object (for example the &amp;&amp;ObjectLimit&amp;&amp; list
        /// of a selection). Octets are written through the item list of the view that started
        /// last. A failure is logged only.
        /// </summary>
        public static void UpdateOctetsSVDObject(string objectName, int[] value)
        {
            try
            {
                if (_svItems != null)
                {
                    GeneralCodes enmGeneral = _svItems.PutItemValue(objectName, value);
                    if (enmGeneral != GeneralCodes.OK)
                        DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error,
                            "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException nre)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, nre.Message + "           " + nre.StackTrace);
            }
        }

        #endregion Item values

        #region Navigation tree

        /// <summary>
        /// Builds the navigation tree of a view under a root node named rootName. Each node's Tag
        /// is the page key the view switches on; its text is the resource string of that key
        /// (or of the key given after it). The views index these nodes by position.
        /// </summary>
        public static void MakeTree(ref RadTreeView treeView, string rootName)
        {
            treeView.Nodes.Clear();
            RadTreeNode root = new RadTreeNode(rootName);
            root.Tag = rootName;
            treeView.Nodes.Add(root);
            RadTreeNode group;

            if (rootName == "Diagnostics")
            {
                // [0] Process Alarm; the group opens the overview and carries its key, which Apply and
                // Cancel answer.
                group = AddNode(root, "DTM_DIAG_OVERVIEW", "PROCESSALARM");
                AddNode(group, "DTM_DIAG_OVERVIEW", "DTM_DIAG_OVERVIEW");
                AddNode(group, "DTM_CONFIGURATION", "DTM_CONFIGURATION");
                AddNode(group, "DTM_EVENTHISTORY", "DTM_EVENTHISTORY");
                AddNode(group, "DTM_DIAGHISTORY", "DTM_DIAGHISTORY");
                AddNode(group, "DIA_NECONFIG", "DIA_NECONFIG");
                AddNode(group, "CLEARALARMHISTORY", "CLEARALARMHISTORY");
                AddNode(group, "GROUPMASKING", "GROUPMASKING");
                AddNode(group, "ALARMLIMITS", "ALARMLIMITS");
                // [1] Diagnostics Control; Diagnosis hides children 4 to 8 by device features.
                group = AddNode(root, "DIAGNOSTICSD", "DIAGNOSTICSD");
                AddNode(group, "DIAGNOSISEPD", "DIAGNOSISEPD");
                AddNode(group, "NOISECHECK", "NOISECHECK");
                AddNode(group, "FINGERPRINTS", "FINGERPRINTS");
                AddNode(group, "DIAGINTERVAL", "DIAGINTERVAL");
                AddNode(group, "DIAGNOSISSIL", "DiagnosisSIL");
                AddNode(group, "DIAGNOSISCOIL", "DiagnosisCoil");
                AddNode(group, "DIAGNOSISGASBUBBLE", "DiagnosisGasBubble");
                AddNode(group, "DIAGNOSISTFE", "DiagnosisTFE");
                AddNode(group, "DIAGCONDUCTIVITY", "DIAGCONDUCTIVITY");
                // [2] Maintenance Control; the group carries its page's key, as [0].
                group = AddNode(root, "MAINTENANCECONTROL", "MAINTENANCE_CONTROL");
                AddNode(group, "MAINTENANCECONTROL", "MAINTENANCECONTROL");
                // [3] Diagnostics Values
                group = AddNode(root, "DIAGNOSIS_VALUES", "DIAGNOSIS_VALUES");
                AddNode(group, "DIAGVALUES", "DIAGVALUES");
                // [4] Output Readings
                group = AddNode(root, "OUTPUT_READING", "OUTPUT_READING");
                AddNode(group, "OUTPUTREADING", "OUTPUTREADING");
            }
            else
            {
                // [0]
                AddNode(root, "OVERVIEW", "OVERVIEW");
                // [1]
                group = AddNode(root, "DEVICE_INFO", "DEVICE_INFO");
                AddNode(group, "DEVICE_INFO_SENSOR", "DEVICE_INFO_SENSOR");
                AddNode(group, "DEVICE_INFO_TRANSMITTER", "DEVICE_INFO_TRANSMITTER");
                // [2]
                group = AddNode(root, "DEVICE_SETUP", "DEVICE_SETUP");
                AddNode(group, "DEVICE_SETUP_SENSOR", "DEVICE_SETUP_SENSOR");
                AddNode(group, "DEVICE_SETUP_TRANSMITTER", "DEVICE_SETUP_TRANSMITTER");
                // [3]
                group = AddNode(root, "DISPLAY", "DISPLAY");
                AddNode(group, "DISPLAY_SETTINGS", "DISPLAY_SETTINGS");
                AddNode(group, "OPERATOR_PAGE_1", "OPERATOR_PAGE_1");
                AddNode(group, "OPERATOR_PAGE_2", "OPERATOR_PAGE_2");
                // [4] children 1 and 2: the current outputs of option-card slots 1 and 2
                group = AddNode(root, "CURRENTOUTPUT", "CURRENTOUTPUT");
                AddNode(group, "CURRENTOUTPUT", "CURRENTOUTPUT1");
                AddNode(group, "CURRENTOUTPUT", "CURRENTOUTPUT2");
                AddNode(group, "CURRENTOUTPUT", "CURRENTOUTPUT3");
                // [5] child 2: the digital output of an option card
                group = AddNode(root, "DIGITALOUTPUT", "DIGITALOUTPUT");
                AddNode(group, "DIGITALOUTPUT", "DIGITALOUTPUT1");
                AddNode(group, "DIGITALOUTPUT", "DIGITALOUTPUT2");
                AddNode(group, "DIGITALOUTPUT", "DIGITALOUTPUT3");
                // [6]
                group = AddNode(root, "DIGITALINPUT", "DIGITALINPUT");
                AddNode(group, "DIGITALINPUT", "DIGITALINPUT1");
                // [7] and [8]: the totalizer; [8] is the one transmitter type 4 shows. Child 2
                // (batching) follows the batch flow state.
                for (int i = 0; i < 2; i++)
                {
                    group = AddNode(root, "TOTALIZER", "TOTALIZER");
                    AddNode(group, "RESET", "RESET");
                    AddNode(group, "PRESET", "PRESET");
                    AddNode(group, "BATCHING", "BATCHING");
                }
                // [9]
                group = AddNode(root, "SENSORSETUP", "SENSORSETUP");
                AddNode(group, "SnsrSetup", "SnsrSetup");
                // [10]
                group = AddNode(root, "MODBUS", "MODBUS");
                AddNode(group, "GRPMODBUS", "GRPMODBUS");
            }
        }

        private static RadTreeNode AddNode(RadTreeNode parent, string tag, string resourceKey)
        {
            RadTreeNode node = new RadTreeNode(_alwaysView.LoadResString(resourceKey));
            node.Tag = tag;
            parent.Nodes.Add(node);
            return node;
        }

        #endregion Navigation tree

        #region Parameterize header bar

        /// <summary>
        /// Hides the header bar menu items that Parameterize does not offer.
        /// </summary>
        public static void ParameterizeInitialize(DTGHeaderBar headerBar)
        {
            headerBar.NewToolStripMenuItem.Visible = false;
            headerBar.ImpFileToolStripMenuItem.Visible = false;
            headerBar.ExpFileToolStripMenuItem.Visible = false;
            headerBar.LoadFromDatabaseToolStripMenuItem.Visible = false;
            headerBar.UsCrtnStngAllToolStripMenuItem.Visible = false;
            headerBar.UsDftStngToolStripMenuItem.Visible = false;
            headerBar.UsToolStripMenuItem.Visible = false;
            headerBar.ViewSettingToolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// The Navigation menu item was clicked: the navigation button and pane follow its check.
        /// </summary>
        public static void NavigationToolStripMenuItem(DTGHeaderBar headerBar, SplitContainer splitContainer)
        {
            if (headerBar.NavigationToolStripMenuItem.Checked)
            {
                headerBar.CheckNavigationButton = true;
                ShowNavigation(splitContainer, true);
            }
            else
            {
                headerBar.CheckNavigationButton = false;
                ShowNavigation(splitContainer, false);
            }
        }

        /// <summary>
        /// The navigation button was clicked: the menu item and pane follow the button.
        /// </summary>
        public static void NavigationClick(DTGHeaderBar headerBar, SplitContainer splitContainer)
        {
            if (headerBar.CheckNavigationButton)
            {
                headerBar.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(splitContainer, true);
            }
            else
            {
                headerBar.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(splitContainer, false);
            }
        }

        private static void ShowNavigation(SplitContainer splitContainer, bool show)
        {
            splitContainer.Panel1Collapsed = !show;
        }

        /// <summary>
        /// The identification button was clicked: the menu item follows it.
        /// </summary>
        public static void ParameterizeHeaderClick(DTGHeaderBar headerBar)
        {
            if (headerBar.CheckIdentificationButton)
                headerBar.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            else
                headerBar.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            ShowHeaderBarParameterize(headerBar);
        }

        /// <summary>
        /// The Identification menu item was clicked: the identification button follows it.
        /// </summary>
        public static void IdentficationToolStripMenuItem(DTGHeaderBar headerBar)
        {
            if (headerBar.IdentficationToolStripMenuItem.Checked)
                headerBar.CheckIdentificationButton = true;
            else
                headerBar.CheckIdentificationButton = false;
            ShowHeaderBarParameterize(headerBar);
        }

        /// <summary>
        /// Lays out the header bar from the Tool bar and Identification menu checks.
        /// </summary>
        public static void ShowHeaderBarParameterize(DTGHeaderBar headerBar)
        {
            if (headerBar.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                headerBar.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                headerBar.ShowMenuAndIdent = false;
            else if (headerBar.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                     headerBar.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                headerBar.ShowMenuAndTool = true;
            else if (headerBar.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                     headerBar.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                headerBar.ShowOnlyMenuBar = true;
            else if (headerBar.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                     headerBar.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                headerBar.ShowMenuAndIdent = true;
        }

        /// <summary>
        /// Inside an MDI host the status bar and menus are hidden and only the from-device button
        /// is left.
        /// </summary>
        public static void IsLaunchedFromMdi(DTGHeaderBar headerBar, DTGStatusBar statusBar)
        {
            statusBar.Visible = false;
            // Tag 2 on the status bar marks the MDI launch.
            statusBar.Tag = 2;
            headerBar.EnableIdentificationButton = false;
            headerBar.ShowOnlyToolBar = true;
            headerBar.CheckNavigationButton = false;
            headerBar.NavigationToolStripMenuItem.Checked = false;
            headerBar.HeaderBarMenuStrip.Items.Clear();
            headerBar.HeaderBarToolStripSeparator4.Visible = false;
            headerBar.HeaderBarToolStripHelpButton.Visible = false;
            headerBar.HeaderBarToolStripPrintButton.Visible = false;
            headerBar.VisibleButtonLoadFromDatabase = false;
            headerBar.VisibleButtonFromDevice = true;
            headerBar.VisibleButtonSaveToDatabase = false;
            headerBar.VisibleButtonToDevice = false;
            headerBar.VisibleSepratorFirst = false;
            headerBar.VisibleSepratorSecond = false;
        }

        /// <summary>
        /// The device buttons of the header bar follow the connection. As in Parameterize's
        /// ApplyUserAccess, the device data set needs a user level above NONE, and writing to the
        /// device also needs a level above LIMITED and no FDT lock.
        /// </summary>
        public static void EnableDisableHeaderButton(bool connected, DTGHeaderBar headerBar)
        {
            headerBar.EnableFromDeviceButton = connected;
            headerBar.EnableButtonDevice = connected && _alwaysView.UserLevel != SV4USER.NONE;
            headerBar.EnableToDeviceButton = connected && !_alwaysView.GetFDTLockStatus &&
                                             _alwaysView.UserLevel != SV4USER.NONE &&
                                             _alwaysView.UserLevel != SV4USER.LIMITED;
        }

        /// <summary>
        /// Checks the data source button of the shown data set: device or database.
        /// </summary>
        public static void SetDatasourceButton(bool device, out DTGHeaderBar headerBarOut, DTGHeaderBar headerBar)
        {
            headerBarOut = headerBar;
            headerBarOut.CheckDevice = device;
            headerBarOut.CheckDataBase = !device;
        }

        /// <summary>
        /// The database data source was chosen: the view shows the instance data set (current
        /// source 1). The view follows through the &amp;&amp;private&amp;&amp;CurrentSource
        /// notification.
        /// </summary>
        public static void OnDBClicked(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, IAlwaysView alwaysView,
            ref double dataSet, string invokeId)
        {
            try
            {
                dataSet = 1;
                SetDatasourceButton(false, out headerBar, headerBar);
                svItems.PutItemValue("&&private&&CurrentSource", dataSet);
            }
            catch (NullReferenceException nrException)
            {
                CloseOnError(svItems, nrException, dlg, alwaysView, invokeId);
            }
        }

        /// <summary>
        /// The device data source was chosen: the view shows the device data set (current
        /// source 2).
        /// </summary>
        public static void OnDvcClicked(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, IAlwaysView alwaysView,
            ref double dataSet, string invokeId)
        {
            try
            {
                dataSet = 2;
                SetDatasourceButton(true, out headerBar, headerBar);
                svItems.PutItemValue("&&private&&CurrentSource", dataSet);
            }
            catch (NullReferenceException nrException)
            {
                CloseOnError(svItems, nrException, dlg, alwaysView, invokeId);
            }
        }

        /// <summary>
        /// "To device": writes all parameters to the device. The always-view refuses while
        /// disconnected.
        /// </summary>
        public static void ToDeviceButtonClick(DTGSVItems svItems, IDlg dlg, IAlwaysView alwaysView, string invokeId)
        {
            try
            {
                string sequenceName = alwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.Standard
                    ? "Parameterize_Download_AllValues_FEX51xFEX61x"
                    : "Parameterize_Download_AllValues";
                StartParameterizeSequence(alwaysView, sequenceName);
            }
            catch (NullReferenceException nrException)
            {
                CloseOnError(svItems, nrException, dlg, alwaysView, invokeId);
            }
        }

        /// <summary>
        /// "From device": reads all parameters from the device. The always-view refuses while
        /// disconnected.
        /// </summary>
        public static void FromParamDeviceClick(DTGSVItems svItems, IDlg dlg, IAlwaysView alwaysView, string invokeId)
        {
            try
            {
                string sequenceName = alwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.Standard
                    ? "Parameterize_Upload_FCX1xx_Version"
                    : "Parameterize_Upload";
                StartParameterizeSequence(alwaysView, sequenceName);
            }
            catch (NullReferenceException nrException)
            {
                CloseOnError(svItems, nrException, dlg, alwaysView, invokeId);
            }
        }

        private static void StartParameterizeSequence(IAlwaysView alwaysView, string sequenceName)
        {
            GeneralCodes intRetCode = alwaysView.StartSequence(sequenceName);
            if (intRetCode != GeneralCodes.OK)
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error,
                    " Error starting Sequence " + sequenceName + "\nReason: " + intRetCode);
            else
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.Info,
                    "Started Sequence " + sequenceName + " succesfully");
        }

        /// <summary>
        /// Print: a print view is registered and shown.
        /// </summary>
        public static void ParamPrintButtonClick(IAppletItemManager appletItemManager)
        {
            IView objPrintView = new DTMPrintView();
            GeneralCodes eap = appletItemManager.fncRegisterView(objPrintView);
            if (eap == GeneralCodes.OK)
                objPrintView.Show();
        }

        /// <summary>
        /// About: the three private FDT items ask the frame to open the About view; the operation
        /// is written last.
        /// </summary>
        public static void AboutToolStripMenuItemParameterize(IAppletItemManager appletItemManager, IDlg dlg,
            ref int invokeIdHdl, ref string invokeId, string name, ref int viewNameHdl, ref int operationHdl)
        {
            GeneralCodes ret = appletItemManager.fncPutStringValue(invokeIdHdl, invokeId);
            if (ret != GeneralCodes.OK)
                dlg.DTGErrorMsg(name, SeverityLevel.ERROR, "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
            ret = appletItemManager.fncPutStringValue(viewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (ret != GeneralCodes.OK)
                dlg.DTGErrorMsg(name, SeverityLevel.ERROR, "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
            ret = appletItemManager.fncPutStringValue(operationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (ret != GeneralCodes.OK)
                dlg.DTGErrorMsg(name, SeverityLevel.ERROR, "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
        }

        #endregion Parameterize header bar

        #region Parameterize registration, save and close

        /// <summary>
        /// Registers Parameterize at the private FDT items (handles for About) and at the items
        /// its NotifyChanged handles. Every item is tried; a failure is logged and reported once.
        /// </summary>
        public static void RegisterParameterizeAppletItems(IAppletItemManager appletItemManager, DTGSVItems svItems,
            ref int viewHandle, ref int invokeIdHdl, ref int operationHdl, ref int activeXViewNameHdl, IDlg dlg)
        {
            bool success = true;
            if (appletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, viewHandle, ref invokeIdHdl, 0, 0) != GeneralCodes.OK)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to register the private Applet Item FDT FDTINVOKEID");
                success = false;
            }
            if (appletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, viewHandle, ref activeXViewNameHdl, 0, 0) != GeneralCodes.OK)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to register the private Applet Item FDT ACTIVEXVIEWNAME");
                success = false;
            }
            if (appletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, viewHandle, ref operationHdl, 0, 0) != GeneralCodes.OK)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to register the private Applet Item FDT FDTOPERATION");
                success = false;
            }
            string[] privateItems =
            {
                "&&private&&PreparetoRelease", "&&private&&PreparetoReleaseComm", "&&private_Fdt&&Locked",
                "&&private&&Connect", "&&private&&CurrentSource"
            };
            foreach (string itemName in privateItems)
            {
                if (null == svItems.Register(DataTypeId.DataReal, itemName, false, DTGSVItemType.TYPE_NONE))
                {
                    DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to Register " + itemName);
                    success = false;
                }
            }
            if (null == svItems.Register(DataTypeId.VT_UI4, "PhysicalBlock_optioncardSlot1", false, DTGSVItemType.HART))
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to Register PhysicalBlock_optioncardSlot1");
                success = false;
            }
            if (null == svItems.Register(DataTypeId.VT_UI4, "PhysicalBlock_optioncardSlot2", false, DTGSVItemType.HART))
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to Register PhysicalBlock_optioncardSlot2");
                success = false;
            }
            if (!success)
                dlg.DTGErrorMsg("Parameterize", SeverityLevel.ERROR, "Failed to register the applet items of Parameterize");
        }

        /// <summary>
        /// Sets the overview caption text.
        /// </summary>
        public static void LoadResourceStrings(ref string overview, IAlwaysView alwaysView)
        {
            overview = alwaysView.LoadResString("OVERVIEW");
        }

        /// <summary>
        /// Save with invalid entries: nothing is written. The user may discard every unsaved
        /// entry, valid or not (Yes); OK and closing then close the view with nothing left to
        /// save, Apply keeps it open. No keeps the entries for correction.
        /// </summary>
        public static void SaveInValidDataModified(IDlg dlg, IAlwaysView alwaysView, DTGCtrlItemHandler ctrlItemHandler,
            DTGSVItems svItems, string invokeId, EnumCaller caller, ref bool dontSave)
        {
            if (dlg.DTGMessageBox(alwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo,
                                  MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                                  alwaysView.LoadResString("DTM_INVALID_DATA"), "", 0) == DialogResult.Yes)
            {
                ctrlItemHandler.DiscardDataChanges();
                if (caller != EnumCaller.Apply)
                {
                    dontSave = true;
                    svItems.CloseActivex(invokeId);
                }
            }
        }

        /// <summary>
        /// Asks the frame to close the Parameterize window; saving is left to PrepareToRelease.
        /// </summary>
        public static void ParameterizeCloseGUI(DTGSVItems svItems, string invokeId)
        {
            svItems.CloseActivex(invokeId);
        }

        /// <summary>
        /// Shows the fatal error message, logs the exception and closes the window.
        /// </summary>
        public static void CloseOnError(DTGSVItems svItems, Exception ex, IDlg dlg, IAlwaysView alwaysView, string invokeId)
        {
            CloseOnError(svItems, ex, dlg, alwaysView, invokeId, "DTM_FATAL_ERROR");
        }

        /// <summary>
        /// Shows the message of messageId, logs the exception and closes the window.
        /// </summary>
        public static void CloseOnError(DTGSVItems svItems, Exception ex, IDlg dlg, IAlwaysView alwaysView, string invokeId,
            string messageId)
        {
            dlg.DTGErrorMsg(alwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.ERROR,
                            alwaysView.LoadResString(messageId));
            DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Exception:" + ex.Message);
            DTGDebuggerHelper.GetInstance.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Stack Trace :" + ex.StackTrace);
            svItems.CloseActivex(invokeId);
        }

        #endregion Parameterize registration, save and close
    }
}
