/*
 * Hosts a parameter-editing view inside an FDT frame application, with a tree and overview buttons
 * that switch between sections such as device info, device setup, outputs, totalizer, display and
 * Modbus. The host first calls Init, which gets the always-view and applet item manager, registers
 * this control as a view and then builds the tree, applies user access and shows the control.
 * SetAppletItemManagRef, called by the host, builds the SV item wrapper, sequence manager and
 * culture that most other members rely on. Every navigation path ends in ShowControl, which hides
 * all sections, rebuilds the parameter dump table, shows one section and refreshes the caption
 * through UpdateDisplay. NotifyChanged reacts to host item changes on the UI thread. OK, Apply,
 * Cancel and release go through SaveChanges and ConditionalClose, and the _blnDontSave flag
 * decides whether PrepareToRelease saves again before Cleanup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUATAVIK.Src.Parameterize;
using LORRINIA.Src;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using Telerik.WinControls.UI;

namespace QUATAVIK.Src.Parameterize
{
    /// <summary>
    /// QUATAVIK.Src.Parameterize.Parameterize
    /// </summary>
    public sealed partial class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Variables

        /// <summary>
        /// Used as this control's Name (the designer assigns it) and as the source tag in every
        /// debug, trace and error message written by this class.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Parameterize";
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;


        // The Help instance
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Built from the always-view country code in SetAppletItemManagRef and rebuilt on culture
        /// change; ApplyUserAccess and the connect-state helper use it to parse the connect item,
        /// so it is only meaningful after SetAppletItemManagRef has run.
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo;


        // IsComm Connected
        private bool _blnConnected;

        // Whether Its Device
        private bool _blnDevice;

        // Whether control is disposed or not
        private bool _blnDisposed;


        // Don't Save Flag
        private bool _blnDontSave;

        /// <summary>
        /// Current data-source value taken from the "&amp;&amp;private&amp;&amp;CurrentSource" item
        /// in NotifyChanged, and also updated by reference by the database and device header
        /// handlers. A value of 2 sets _blnDevice and allows downloads in Apply and
        /// ConditionalClose; a value of 1 makes ConditionalClose compare device and instance data
        /// sets. Comparisons use Math.Abs(x - n) &lt; double.Epsilon, which in practice only
        /// accepts the exact value n.
        /// </summary>
        private double _dblDataSet;

        // Fdt application related variables
        private int _intFDTActiveXViewNameHdl = -1;
        /// <summary>
        /// These FDT item handles start at -1 and are filled by reference in
        /// DTMHelper.RegisterParameterizeAppletItems; the About handler later passes them back to
        /// the helper.
        /// </summary>
        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;

        private int _intGUIs = 0;
        /// <summary>
        /// Help topic id of the section last shown by ShowControl, exposed through
        /// IContextHelp.ContextHelpID; it stays 0 until the first ShowControl call.
        /// </summary>
        private int _intHelpIndex;
        /// <summary>
        /// Tree node currently shown in bold. ShowControl sets the previous one back to regular
        /// before replacing it, and RadTreeView1MouseUp compares clicked nodes with it to avoid
        /// re-showing the current section. It is null until ShowControl first finds a node whose
        /// text matches.
        /// </summary>
        private RadTreeNode _lastSelectedNode;

        private DRAVEVIO.DTM500.Library.DataTypeId _dataTypeID = DataTypeId.String;

        /// <summary>
        /// Always-view obtained in Init; it supplies resource strings, the culture, user level,
        /// transmitter type and connection state. Cleanup sets it to null, and most methods
        /// dereference it without a null check.
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Applet item manager; Init fetches it from the FDT manager and SetAppletItemManagRef
        /// replaces it with the reference the host passes in.
        /// </summary>
        private IAppletItemManager _objAppManager;
        private IDlg _objDlg;
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this control as an IView so it can be passed by reference to the host's
        /// registration and start-form calls in Init.
        /// </summary>
        private IView _objIView;

        // Sequence Manager
        private DTGSequenceManager _sequenceManager;

        // DTM variables
        private string _strInvokeID;

        // SV related variables
        private DTGSVItems _svItems;


        private List<string> GUINames = new List<string>();
        /// <summary>
        /// Parameter dump table with the columns LabelName, ObjectName and Unit.
        /// CreateDataSetForParameterDump replaces it with a new instance on every ShowControl call,
        /// and that new instance is then handed to ctrDeviceInfo1.
        /// </summary>
        private System.Data.DataTable _allParameterProperties = new System.Data.DataTable();

        int _intTextBoxes = 0;
        /// <summary>
        /// LoopThroughControls uses these three fields as scratch storage for the row it is
        /// building and clears them at the start of each call.
        /// </summary>
        string _labelTextID = string.Empty;
        string _value = string.Empty;
        string _unit = string.Empty;

        /// <summary>
        /// Key of the section last requested in ShowControl; UpdateDisplay switches on it. While it
        /// is empty, UpdateDisplay only writes the base caption without a section or data-source
        /// suffix.
        /// </summary>
        string _strControlName = string.Empty;
        /// <summary>
        /// Filled by reference in DTMHelper.LoadResourceStrings during Init.
        /// </summary>
        string _paraOverview = string.Empty;         

        #endregion Variables

        #region Constructor

        /// <summary>
        /// Wires the header bar menu events that the designer does not connect. Nothing here
        /// touches FDT objects; those arrive later through Init and SetAppletItemManagRef.
        /// </summary>
        public Parameterize()
        {
            // Must run first, because every handler below attaches to dtgHeaderBar1, radTreeView1
            // and other controls created inside InitializeComponent.
            InitializeComponent();
            // Parent the Item Handler Control
            dtgCtrlItemHandler1.Parent = this;
            
            dtgHeaderBar1.DataBaseButtonClick += new EventHandler(OnDBClicked);
            dtgHeaderBar1.DeviceButtonClick += new EventHandler(OnDvcClicked);
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(IdentficationToolStripMenuItemClick);
            // The identification and navigation menu items start checked to match the initial
            // shown state of those bars.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(NavigationToolStripMenuItemClick);
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(ToolBarToolStripMenuItemClick);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(HelpDTMToolStripMenuItemClick);
            // The help button, the help menu item and the F1 HelpRequested event below all route
            // to the same handler. A method taking EventArgs converts to HelpEventHandler because
            // HelpEventArgs derives from EventArgs.
            dtgHeaderBar1.HelpButtonClick += new EventHandler(HelpDTMToolStripMenuItemClick);
            // _objHelp is readonly, so the constructor is the only place where it can be assigned.
            _objHelp = new DlgHelp();
            HelpRequested += new HelpEventHandler(HelpDTMToolStripMenuItemClick);
            // The tree pane starts collapsed; MakeTree opens it only when the tree has more than
            // one section under its root.
            splitContainer1.Panel1Collapsed = true;
            
            dtgHeaderBar1.PrintButtonClick += new EventHandler(DtgHeaderBar1PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(DtgHeaderBar1PrintButtonClick);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItemClick);
            // NodeMouseUp fires on any mouse button release over a node, so right clicks also
            // navigate.
            radTreeView1.NodeMouseUp += new RadTreeView.TreeViewMouseEventHandler(RadTreeView1MouseUp);
            DTMHelper.ParameterizeInitialize(dtgHeaderBar1);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(AboutToolStripMenuItemClick);
        }

        #endregion Constructor

        #region COM Interop methods

        /// <summary>
        /// Run by COM registration (for example regasm) to add the registry entries that make the
        /// host accept the class as an ActiveX control.
        /// </summary>
        [ComVisible(false), ComRegisterFunction()]
        private static void RegisterFunction(Type type)
        {
            // A SecurityException is only logged, so registration finishes without the extra keys
            // when the caller lacks administrative rights.
            try
            {
                // Register the control in the FDT container so that it is accepted as a valid ActiveX control
                RegistryKey fdtKey =
                    Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString
                                                                        ("B"), true);

                // OpenSubKey returns null when the CLSID key does not exist, and in that case none
                // of the subkeys below are written.
                if (fdtKey != null)
                {
                    fdtKey.CreateSubKey("Control");
                    fdtKey.CreateSubKey
                        ("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey miscKey = fdtKey.CreateSubKey("MiscStatus");

                    if (miscKey != null)
                        miscKey.SetValue("", "131457");

                    // Writes the assembly's type library GUID as the default value, in braces ("B"
                    // format), matching the format of the CLSID path above.
                    RegistryKey typelibKey = fdtKey.CreateSubKey("TypeLib");

                    if (typelibKey != null)
                        typelibKey.SetValue("",
                                            Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString
                                                ("B"));
                }

                // The invariant culture keeps the version digits free of locale-specific
                // formatting.
                CultureInfo invariant = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;

                if (fdtKey != null)
                {
                    // Only the major and minor version parts are written, joined by a dot; the
                    // build and revision parts are dropped.
                    RegistryKey versionKey = fdtKey.CreateSubKey("Version");

                    if (versionKey != null)
                        versionKey.SetValue("",
                                            version.Major.ToString(invariant) + "." +
                                            version.Minor.ToString(invariant));
                    fdtKey.Close();
                }
            }
            catch (SecurityException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME,
                                    "caller has insufficient access rights, administration right are required");
            }
        }


        /// <summary>
        /// Removes the whole CLSID tree for this class, including the keys written by
        /// RegisterFunction.
        /// </summary>
        [ComVisible(false), ComUnregisterFunction()]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" +
                                                                      type.GUID.ToString("B"));
            }
            catch (SecurityException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME,
                                    "caller has insufficient access rights, administration right are required");
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key does not exist, for
                // example when the class was never registered; that case is only logged.
                DebugTrace.LogError(STR_COMPONENT_NAME, "no such registry key");
            }
        }

        #endregion COM Interop methods

        #region IContextHelp

        /// <summary>
        /// Lets the host open the help topic of the section currently shown, as set in ShowControl.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return _intHelpIndex; }
        }

        #endregion IContextHelp

        #region GetAllParameterProperties

        /// <summary>
        /// Read-only access to the current dump table; because the field is replaced on every
        /// ShowControl, callers receive whichever instance is current at that moment.
        /// </summary>
        private System.Data.DataTable GetAllParameterProperties
        {
            get { return _allParameterProperties; }
        }

        #endregion GetAllParameterProperties

        #region Localization

        /// <summary>
        /// Localizes the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="ca">The ca.</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the caption reloads its localized strings. The event
            // may arrive on another thread, so BeginInvoke posts UpdateDisplay to the UI thread
            // without waiting for it.
            ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(UpdateDisplay));
            else
                UpdateDisplay();
        }

        #endregion Localization

        #region Header & Navigation Bar related event handlers

        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The header and navigation handlers forward to DTMHelper together with the controls
            // it changes; splitContainer1 is passed so the helper can collapse or expand the tree
            // pane.
            DTMHelper.NavigationToolStripMenuItem(dtgHeaderBar1, splitContainer1);
        }

        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeHeaderClick(dtgHeaderBar1);
        }
        

        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.IdentficationToolStripMenuItem(dtgHeaderBar1);
        }

        private void OnDBClicked(object sender, EventArgs e)
        {
            // _dblDataSet is passed by reference so the helper can store the new data-source value
            // when the user switches to the database.
            DTMHelper.OnDBClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }

        private void OnDvcClicked(object sender, EventArgs e)
        {
            // Same as the database handler, but for switching the data source to the device; the
            // helper may update _dblDataSet.
            DTMHelper.OnDvcClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet,_strInvokeID);
        }

        private void DtgHeaderBar1ToDeviceButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ToDeviceButtonClick(_svItems, _objDlg, _objAlwaysView,_strInvokeID);
        }

        private void DtgHeaderBar1FromDeviceClick(object sender, EventArgs e)
        {
            DTMHelper.FromParamDeviceClick(_svItems, _objDlg, _objAlwaysView,_strInvokeID);
        }

        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            // Printing goes through the applet item manager, which is null after Cleanup.
            DTMHelper.ParamPrintButtonClick(_objAppManager);
        }

        #endregion Header & Navigation Bar related event handlers

        #region Close button handling

        /// <summary>
        /// This event will be raised when the user close the GUI.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Closing from the menu does not touch _blnDontSave, so PrepareToRelease still runs
            // SaveChanges and may prompt about unsaved changes.
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }


        /// <summary>
        /// This event will be raised when the user close the GUI.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void DtgButtonControl1CloseButtonClick(object sender, EventArgs e)
        {
            // The close button is hidden in the designer and in every ApplyUserAccess branch; when
            // shown, it behaves like the close menu item.
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        #endregion Close button handling

        #region Cancel button handling

        /// <summary>
        /// This event will be raised when the user clicks the cancel button.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            // Order matters: pending edits are discarded first, then the flag is set so that
            // PrepareToRelease skips SaveChanges and does not prompt during the close that
            // follows.
            dtgCtrlItemHandler1.DiscardDataChanges();
            _blnDontSave = true;
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        #endregion Cancel button handling

        #region OK button handling

        /// <summary>
        /// This event will be raised when the user clicks the OK button.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Clearing the flag hands the decision to SaveChanges and ConditionalClose, which
                // set it again when they close the control themselves.
                _blnDontSave = false;
                // The OK path ends in ConditionalClose, which may download or save the data set
                // and closes the GUI unless the user cancels.
                SaveChanges(EnumCaller.OK, "Parameterize_Download");
            }
            catch (NullReferenceException nrException)
            {
                // A null reference during saving closes the GUI through the helper instead of
                // leaving it half updated.
                DTMHelper.CloseOnError(_svItems, nrException, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        #endregion OK button handling

        #region Apply button handling

        /// <summary>
        /// This event will be raised when the user clicks the apply button.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                _blnDontSave = false;
                // Apply commits the changes and may download them, but the GUI stays open.
                SaveChanges(EnumCaller.Apply, "Parameterize_Download");
            }
            catch (NullReferenceException nrException)
            {
                DTMHelper.CloseOnError(_svItems, nrException, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }
        /// <summary>
        /// This event will be raised when the user clicks the Navigation button.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            // Designer-wired handler for the header's hide-navigation event; the helper toggles
            // the tree pane.
            DTMHelper.NavigationClick(dtgHeaderBar1, splitContainer1);
        }
        #endregion

        #region Help button handling

        /// <summary>
        /// This event will be raised when the user clicks the Help button.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // The help file name comes from the SV items and the language from the always-view
                // country code, converted to an integer.
                string strHelpFile = _svItems.FetchHelpFileName();
                _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFile);
            }
            catch (NullReferenceException nrEx)
            {
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.ERROR,
                                    _objAlwaysView.LoadResString("ERROR_HELP"));
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + nrEx.Message);
            }
        }

        #endregion Help button handling

        #region User Access/Priviliges code

        /// <summary>
        /// This method is used to access the Users Previliges.
        /// 1.For the Level 4 User total access
        /// 2.For the Level 1 User No access to the Parameterize Tab
        /// </summary>
        private void ApplyUserAccess()
        {
            // This returns early when there is no always-view, for example before Init or after
            // Cleanup.
            if (_objAlwaysView == null) return;
            // The lock flag is read from a private FDT item and parsed with the frame culture's
            // number format.
            bool blnLocked =
                Convert.ToBoolean(_svItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                                  _objAlwaysView.CurrentFrameCulture.NumberFormat);
            // Printing is re-enabled on each call, so a user-level change away from NONE restores
            // it.
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            // The connect item is parsed as a 16-bit integer and cast to ConnectState.
            var connState =
                (ConnectState) (Convert.ToInt16(_svItems.GetItemCurrentValue("&&private&&Connect"),
                                                ObjCurrentCultureInfo));
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !blnLocked;

            // Device buttons are only changed while online; offline, the header keeps whatever
            // state it had before.
            if (connState == ConnectState.Online)
            {
                dtgHeaderBar1.EnableButtonDevice = true;
                dtgHeaderBar1.EnableToDeviceButton = !blnLocked;
            }
            // When locked, only button 2 stays visible and is relabelled Close; it is still wired
            // to the cancel handler, so clicking it discards edits and closes the GUI.
            if (blnLocked)
            {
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
            // The user level is applied last, so it overrides the lock result. Example: unlocked
            // with LIMITED first shows OK, Cancel and Apply, then this switch hides OK and Apply
            // and relabels Cancel to Close. Any other level keeps the settings made above.
            switch (_objAlwaysView.UserLevel)
            {
                case SV4USER.NONE:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                case SV4USER.LIMITED:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                default:
                    break;
            }
        }

        #endregion User Access/Priviliges code

        #region IDtmActiveXControl Members

        /// <summary>
        /// This method is used to Initialize the control based on the state of the
        /// interface.
        /// </summary>
        /// <param name="invokeId">ID passed from the DTM</param>
        /// <param name="functionCall">FunctionCall passed from the DTM</param>
        /// <param name="dtm">the control return back the reference to the FDT manager object if it can return its base interface</param>
        /// <returns>treu if successful</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null dtm returns false before any state is touched, so the control stays
                // hidden.
                if (dtm == null) return false;
                DebugTrace.LogError("Robin", Severity.Error, "Build 05.00.00.11 - Latest build");
                // Hidden until InvokeRequiredCheckNeededMethods has built the tree and applied
                // access.
                Visible = false;
                // The "as" cast yields null when dtm is not an FDT manager callback; fInit then
                // stays false and Init returns false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                var fInit = false;
                if (_objFDTManagerRef != null)
                {
                    var objCallBackObject = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)objCallBackObject;
                }
                // The static helper shares the same always-view, so helper calls made from other
                // methods see the same instance.
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                _objIView = this;
                // Registration passes this control as the IView. SetAppletItemManagRef
                // dereferences _objAlwaysView, so the always-view has to be assigned before the
                // host calls it.
                if (_objFDTManagerRef != null)
                    fInit = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                if (!fInit)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 "Returning since not registered.");

                    return false;
                }
                // Reached only after successful registration; SetAppletItemManagRef also assigns
                // this field from the reference the host passes in.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                DTMHelper.AppletItemManager = _objAppManager;
                // Starts the form by its full type name; any result other than OK returns false
                // and leaves the control hidden.
                GeneralCodes intRet = _objAppManager.fncStartFormbyRef(ref _objIView, "QUATAVIK.Src.Parameterize.Parameterize");
                
                if (intRet != GeneralCodes.OK)
                    return false;
                _strInvokeID = invokeId;
                // _objDlg and _svItems are assigned in SetAppletItemManagRef, so the helper
                // receives whatever that call stored, or null if the host has not called it yet.
                DTMHelper.ObjDlg = _objDlg;
                DTMHelper.ObjSvItems = _svItems;
                DTMHelper.LoadResourceStrings(ref _paraOverview,_objAlwaysView);
                // UI building runs on the UI thread. BeginInvoke returns immediately, so Init can
                // return true before the tree exists.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods));
                else
                    InvokeRequiredCheckNeededMethods();
                // The always-view subscriptions made here are removed again in Cleanup.
                RegisterEvent();
                return true;
            }
            catch(NullReferenceException nrException)
            {
                // Any failure during Init closes the GUI through the helper and reports false to
                // the host.
                DTMHelper.CloseOnError(_svItems, nrException, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
            catch (Exception ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
        }

        /// <summary>
        /// This method is used to take the control to release all the resources
        /// created,teminate the worker thread,remove the event handler,clean up
        /// all the fdt registry etc..
        /// </summary>
        /// <returns>true if successful.</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // On release, the data is saved only if no earlier path set _blnDontSave; with
            // Close_gui as caller, SaveChanges asks before saving changed data.
            if (!_blnDontSave)
                SaveChanges(EnumCaller.Close_gui, "Parameterize_Download");
            // Cleanup always runs, whether or not saving happened.
            Cleanup();
            return true;
        }

        #endregion IDtmActiveXControl Members

        #region IResource Members
        /// <summary>
        /// Implementation for the IDRvCallback getTextFromRecource.
        /// </summary>
        /// <param name="resourceId">Specifies which String property of the resDLL based object
        /// state is wanted.</param>
        /// <returns>Returns a String value representing the String property of the object state.
        /// </returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Passes the request through to the always-view; with no always-view, the resource id
            // itself is returned as the text.
            return _objAlwaysView == null ? resourceId : ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }


        /// <summary>
        /// This method is called to Load the the DTM GUI FROM MDI.
        /// This Disable Various Menu LIke Tool,Navigation,Identfication etc
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // Only a true value has an effect; false leaves the header and status bars unchanged.
            set
            {
                if (value)
                {
                    DTMHelper.IsLaunchedFromMdi(dtgHeaderBar1, dtgStatusBar1);
                }
            }
        }
        /// <summary>
        ///This  method is called to record the difference between the value of the in-memory
        ///parameter and the value stored in the device.
        /// </summary>
        /// <param name="parameterName">Indicates the Parameter Name</param>
        /// <param name="changedFrom">Indicates the parameters previous value</param>
        /// <param name="changedTo">Indicates the parameters changed value</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards audit entries to the FDT manager; after Cleanup that reference is null.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }


        /// <summary>
        /// This method is used to change the dirty status of the control
        /// parameter data.
        /// </summary>
        /// <param name="objectName">parameter name</param>
        /// <param name="parameterState">current state</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {

        }


        /// <summary>
        /// Implementation for the IDRvCallback.GetImageFromResource.
        /// Returns an Image from the Resource.
        /// </summary>
        /// <param name="resourceId">Specifies which Image property of the resDLL based object
        /// state is wanted.</param>
        /// <returns>Returns an Image from the Resource.</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // Returns null when the always-view is not available.
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        /// <summary>
        /// Implementation for the IDRvCallback.GetTextFromResource. Returns an Icon from
        /// the Resource
        /// </summary>
        /// <param name="resourceId">Resource ID</param>
        /// <returns>Returns an Icon from the Resource</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Returns null when the always-view is not available.
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        /// <summary>
        /// This function called when we come here from Easy Setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// 1.This function will be called when user clicks Next button in Easy Setup GUI
        /// 2.Can be used to handle the click of user written Next button that is visible in EasySetup
        /// 3.Takes three output parameters
        /// </summary>
        /// <param name="nextControlIndex">This output parameter indicates the number of the control to be shown next</param>
        /// <param name="isLastControl">This output parameter indicates whether the current control is the last control</param>
        /// <param name="isError">This out parameter indicates whether an error happened during the implementation of the functionality</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        #endregion IResource Members

        #region IView Members

        /// <summary>
        /// Implementation of the IView Destroy method.
        /// Returns a ViewResult indicating the result of the method call.
        /// </summary>
        /// <returns>Returns a ViewResult indicating the result of the method call.</returns>
        ViewResult IView.Destroy()
        {

            // Destroy and PrepareToRelease both call Cleanup; its _blnDisposed guard makes a
            // second call skip the teardown.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Implemants the IView Hide Method.
        /// Returns a ViewResult indicating the result of the method call.
        /// This method is called by FDT when the control should be hidden
        /// </summary>
        /// <returns>ViewResult indicating the result of the method call.</returns>
        ViewResult IView.Hide()
        {

            // Nothing is hidden here; the host's call is simply acknowledged.
            return ViewResult.OK;
        }

        /// <summary>
        /// Implementation of the IView.NotifyChanger Method.
        /// This method is called from the FDT application if an SVD Object registered as
        /// notification object is changed.
        /// Returns a ViewResult indicating the result of the method call.
        /// </summary>
        /// <param name="lAppletItemHandle">Represents the notify object handle.</param>
        /// <param name="bShadowValue">Represents a bool value if the shadow bit is set or not.</param>
        /// <param name="lStateInfo">Represents a State Info value.</param>
        /// <param name="lUserlong">Represents a Userlong.</param>
        /// <returns>Returns a ViewResult indicating the result of the method call.</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo,
            int lUserlong)
        {
            DTGSVItem objItem;
            try
            {
                // A handle that does not map to a registered item returns FATAL before any
                // item-specific handling.
                objItem = _svItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    return ViewResult.FATAL;
                }
                // The value is read once and reused by the data-source and sequence branches
                // below.
                object objValue = _svItems.GetItemCurrentValue(objItem);

                // The connect item is handled before the switch. It has no case of its own, so it
                // then also reaches the default branch.
                if (objItem.ItemName == "&&private&&Connect")
                {
                    // The connect-state helper updates _blnConnected first, and the header buttons
                    // are then enabled from that fresh value, so these two calls must stay in this
                    // order.
                    HideShowControlsBaseOnConnectState();
                    DTMHelper.EnableDisableHeaderButton(_blnConnected, dtgHeaderBar1);
                }
                switch (objItem.ItemName)
                {
                    // Current Source will get changed when Device is set
                    // so defer updating the UI
                    case "&&private&&CurrentSource":

                        if (_objAlwaysView == null)
                            break;
                        // Example: a value of "2" parses to 2.0, sets _blnDevice, switches the
                        // header's data-source buttons to device and later gives the caption the
                        // ONLINE suffix; any other value clears _blnDevice.
                        _dblDataSet = Convert.ToDouble(objValue, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        if (Math.Abs(_dblDataSet - 2) < double.Epsilon)
                        {
                            _blnDevice = true;
                        }
                        else
                        {
                            _blnDevice = false;
                        }

                        // The helper receives the header bar both as an out argument and as an
                        // input, and writes the field back; it runs on the UI thread when called
                        // from another thread.
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = delegate
                                                              {
                                                                  DTMHelper.SetDatasourceButton(_blnDevice,
                                                                                                out dtgHeaderBar1,
                                                                                                dtgHeaderBar1);
                                                              };
                            BeginInvoke(methodInvoker);
                        }
                        else
                        {
                            DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
                        }

                        // The caption is refreshed after the data-source buttons so it shows the
                        // new online or offline text.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(UpdateDisplay));
                        else
                            UpdateDisplay();
                        break;
                    // Release notifications are accepted without any action.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        break;
                    // A change of the lock item reapplies the whole access logic on the UI thread.
                    case "&&private_Fdt&&Locked":
                        
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = ApplyUserAccess;
                            BeginInvoke(methodInvoker);
                        }
                        else
                        {
                            ApplyUserAccess();
                        }


                        break;
                    // A change of either option-card slot only updates the digital-input elements
                    // of the enhanced overview; the tree is not rebuilt.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = OptionCardSlotChanged;
                            BeginInvoke(methodInvoker);
                        }
                        else
                        {
                            OptionCardSlotChanged();
                        }

                        break;
                    // The backwards-compatibility state enables or disables the sensor setup
                    // button.
                    case "PrimaryCalcs_HASH_BackwardsCompEnabledState":

                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvoker = SensorSetup;
                            BeginInvoke(methodInvoker);
                        }
                        else
                        {
                            SensorSetup();
                        }
                        break;
                    default:
                        // Only ASCII-string items are checked against the sequence manager. When a
                        // sequence with that identifier exists, the shared current sequence name
                        // is set before the event is raised, so that sequence's handlers see it.
                        if (objItem.ItemType == DTGSVItemType.ASCII_STRING)
                        {
                            DTGSequence sequence = _sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                            if (sequence != null)
                            {
                                LORRINIA.Src.Helper.CurrentSequenceName = sequence.Identifier;
                                sequence.RaiseEvent(objItem.ItemName, objValue, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }
            }
            catch (NullReferenceException nrException)
            {
                // Any exception closes the GUI and returns FATAL to the host.
                DTMHelper.CloseOnError(_svItems, nrException, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.FATAL;
            }
            catch (ArgumentException argException)
            {
                DTMHelper.CloseOnError(_svItems, argException, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.FATAL;
            }
            catch (Exception ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.FATAL;
            }
            return ViewResult.OK;
        }
        /// <summary>
        /// This method is used to Hide all the add on controls based on the state of the
        /// connection.
        /// </summary>
        private void HideShowControlsBaseOnConnectState()
        {   
            // The helper reads the connect item, updates _blnConnected by reference and returns
            // the parsed state.
            var connState = LORRINIA.Src.MethodHelper.SetConnectState(_svItems, ref _blnConnected, ObjCurrentCultureInfo);
            if (connState == ConnectState.Online)
            {
                if (InvokeRequired)
                {
                }
                else
                {
                }
            }
            else
            {
                if (InvokeRequired)
                {
                }
                else
                {
                }
            }
        }


        /// <summary>
        /// This method is used to set the FDT appmanger reference.At the same time
        /// it will be Initialize all the SV Items Manager
        /// </summary>
        /// <param name="lViewHandle">View Handle</param>
        /// <param name="clsAppletItemManager">Reference to the appmanger object.</param>
        /// <returns>true if successful.</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Called by the host with the view handle. The SV item wrapper and the sequence
            // manager built on it must exist before NotifyChanged, ShowControl or the save methods
            // run.
            try
            {
                var intRet = -1;
                _objAppManager = clsAppletItemManager;
                var fInitStatus = true;
                _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_svItems);

                // The item handler is registered with the manager here; SaveChanges later asks it
                // for the modified status and commits or discards through it.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                _objAppManager = clsAppletItemManager;
                // Shared dialog instance; Init passes it on to DTMHelper.
                _objDlg = Dlg.GetInstance;
                
                // If the FDT items fail to register, the method returns FATAL before the culture
                // is created.
                if (!(_svItems.RegisterFDTItems()))
                    return ViewResult.FATAL;
                // The culture comes from the always-view set in Init; if Init did not set it, the
                // NullReferenceException is caught below and FATAL is returned.
                ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
                // Registers the helper's items and fills the three FDT handle fields by reference.
                DTMHelper.RegisterParameterizeAppletItems(_objAppManager, _svItems, ref lViewHandle, ref _intFDTInvokeIdHdl, ref _intFDTOperationHdl, ref _intFDTActiveXViewNameHdl, _objDlg);
                
                // Each item is registered separately: a failure is logged and remembered, but the
                // remaining registrations are still attempted, and any failure makes the method
                // return FATAL. MakeTree reads these values, and changes to the
                // backwards-compatibility item reach NotifyChanged.
                if (_objAppManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", false, lViewHandle,
                                                               ref intRet, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 "Failed to Register SVD Object PhysicalBlockFEB_transmType");
                    fInitStatus = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_BatchFlowEnabledState", false, lViewHandle,
                                                               ref intRet, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 "Failed to Register SVD Object PrimaryCalcs_HASH_BatchFlowEnabledState");
                    fInitStatus = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_BackwardsCompEnabledState", false, lViewHandle,
                                                               ref intRet, 0, 0) != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 "Failed to Register SVD Object PrimaryCalcs_HASH_BackwardsCompEnabledState");
                    fInitStatus = false;
                }
                return fInitStatus ? ViewResult.OK : ViewResult.FATAL;
            }
            catch (NullReferenceException nrException)
            {
                DTMHelper.CloseOnError(_svItems, nrException, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.FATAL;
            }
            catch (ArgumentException argException)
            {
                DTMHelper.CloseOnError(_svItems, argException, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.FATAL;
            }
            catch (Exception ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.FATAL;
            }
        }

        /// <summary>
        /// Implementation of the IView.Show Method.
        /// This method gets called by FDT when the control should be made visible
        /// Returns a ViewResult indicating the result of the method call.
        /// </summary>
        /// <returns>Returns a ViewResult indicating the result of the method call.</returns>
        ViewResult IView.Show()
        {

            return ViewResult.OK;
        }
        #endregion IView Members


        #region Sensor & Overview
        /// <summary>
        /// This method is used to register the Sub Controls.
        /// </summary>
        private void RegisterChildGUIs()
        {
            // Six sub-controls receive the always-view directly. Nine sub-controls are registered
            // as views with the applet item manager below, and Cleanup unregisters the same nine.
            ctrDigitalOutput1.SetAlwaysView = _objAlwaysView;
            ctrDigitalInput1.SetAlwaysView = _objAlwaysView;
            ctrTotalizer1.SetAlwaysView = _objAlwaysView;
            ctrDeviceInfo1.SetAlwaysView =_objAlwaysView;
            ctrDeviceInfo2.SetAlwaysView = _objAlwaysView;
            ctrDevicesetup2.SetAlwaysView = _objAlwaysView;

            _objAppManager.fncRegisterView(ctrDevicesetup1);
            _objAppManager.fncRegisterView(ctrDevicesetup2);
            _objAppManager.fncRegisterView(ctrDeviceInfo1);
            _objAppManager.fncRegisterView(ctrDeviceInfo2);
            _objAppManager.fncRegisterView(ctrCurrentOutput1);
            _objAppManager.fncRegisterView(ctrDigitalInput1);
            _objAppManager.fncRegisterView(ctrDisplay1);
            _objAppManager.fncRegisterView(ctrDigitalOutput1);
            _objAppManager.fncRegisterView(ctrTotalizer1);
            
        }

        /// <summary>
        /// This method is used to Populate the Tree View.
        /// </summary>
        private void MakeTree()
        {
            try
            {
                // The helper fills the tree for this component. Navigation stays disabled until
                // the code below sees more than one section under the root.
                DTMHelper.MakeTree(ref radTreeView1, STR_COMPONENT_NAME);
                dtgHeaderBar1.EnableNavigationButton = false;
                // With an empty tree the method returns early, skipping the option-card update,
                // the initial overview and the caption.
                if (radTreeView1.Nodes.Count == 0)
                    return;

                // The root is renamed to the localized title and shown in bold.
                radTreeView1.Nodes[0].Text = _objAlwaysView.LoadResString("DTM_PARAMETERIZE");
                radTreeView1.Nodes[0].Font = new Font(Font,FontStyle.Bold);
                // With more than one child, the first child is selected and bolded, the tree pane
                // is opened and everything is expanded; with a single child the pane stays
                // collapsed.
                if (radTreeView1.Nodes[0].Nodes.Count > 1)
                {
                    radTreeView1.Nodes[0].Nodes[0].Font = new Font(Font, FontStyle.Bold);
                    radTreeView1.Nodes[0].Nodes[0].Selected = true;
                    dtgHeaderBar1.EnableNavigationButton = true;
                    splitContainer1.Panel1Collapsed = false;
                    radTreeView1.ExpandAll();
                }
                else
                {
                    dtgHeaderBar1.EnableNavigationButton = false;
                    splitContainer1.Panel1Collapsed = true;
                }

                // These item values decide which tree nodes are visible below.
                uint transmitterType = DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);
                uint optionCardSlot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
                uint optionCardSlot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
                uint signalProcessingMode = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BatchFlowEnabledState", false);

                uint primaryCalc_Hash_BckdCompEn = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BackwardsCompEnabledState", false);

                // For transmitter type 4, the loop over children 3 to 7 hides children 3, 4, 6 and
                // 7 together with all their sub-nodes, while child 5 only loses the sub-node whose
                // text equals the DIGITALOUTPUT3 resource.
                if (transmitterType == 4)
                {
                    for (int i = 3; i < 8; i++)
                    {
                        if (i == 5)
                        {
                            foreach (RadTreeNode cNode in radTreeView1.Nodes[0].Nodes[i].Nodes)
                            {
                                if (cNode.Text == _objAlwaysView.LoadResString("DIGITALOUTPUT3"))
                                {
                                    cNode.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            radTreeView1.Nodes[0].Nodes[i].Visible = false;
                            foreach (RadTreeNode cNode in radTreeView1.Nodes[0].Nodes[i].Nodes)
                            {
                                cNode.Visible = false;
                            }
                        }
                    }
                }
                else
                {
                    // In all other cases, child 8 and grandchild 7/2 are hidden first; 7/2 is
                    // shown again below when the signal processing mode is 1.
                    radTreeView1.Nodes[0].Nodes[8].Visible = false;
                    radTreeView1.Nodes[0].Nodes[7].Nodes[2].Visible = false;
                    // Example: slot1 = 2 and slot2 = 0 show child 6 with the DIGITALINPUT1 text.
                    // If both slots are 2, the second assignment wins and the text is
                    // DIGITALINPUTOPCARD2.
                    if (optionCardSlot1 == 2 || optionCardSlot2 == 2)
                    {
                        radTreeView1.Nodes[0].Nodes[6].Visible = true;
                        radTreeView1.Nodes[0].Nodes[6].Nodes[0].Visible = true;
                        if (optionCardSlot1 == 2)
                        {
                            radTreeView1.Nodes[0].Nodes[6].Nodes[0].Text = _objAlwaysView.LoadResString("DIGITALINPUT1");
                        }
                        if (optionCardSlot2 == 2)
                        {
                            radTreeView1.Nodes[0].Nodes[6].Nodes[0].Text = _objAlwaysView.LoadResString("DIGITALINPUTOPCARD2");
                        }
                    }
                    else
                    {
                        radTreeView1.Nodes[0].Nodes[6].Visible = false;
                        radTreeView1.Nodes[0].Nodes[6].Nodes[0].Visible = false;

                    }
                    //For Digital Output
                    if (optionCardSlot1 == 3 || optionCardSlot2 == 3)
                    {
                        // The third digital-output sub-node follows the same pattern with the
                        // value 3; if both slots are 3, the slot 2 text wins.
                        if (optionCardSlot1 == 3)
                        {
                            radTreeView1.Nodes[0].Nodes[5].Nodes[2].Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3");
                            radTreeView1.Nodes[0].Nodes[5].Nodes[2].Visible = true;
                        }
                        if (optionCardSlot2 == 3)
                        {
                            radTreeView1.Nodes[0].Nodes[5].Nodes[2].Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3OPCARD2");
                            radTreeView1.Nodes[0].Nodes[5].Nodes[2].Visible = true;
                        }
                    }
                    else
                    {
                        radTreeView1.Nodes[0].Nodes[5].Nodes[2].Visible = false;
                    }
                    // Sub-nodes 1 and 2 of child 4 stay visible only when their respective slot
                    // equals 1.
                    if (optionCardSlot1 != 1)
                    {
                        radTreeView1.Nodes[0].Nodes[4].Nodes[1].Visible = false;
                    }
                    if (optionCardSlot2 != 1)
                    {
                        radTreeView1.Nodes[0].Nodes[4].Nodes[2].Visible = false;
                    }
                    // Mode 0 hides sub-node 8/2 and mode 1 shows sub-node 7/2; any other value
                    // leaves 7/2 hidden.
                    if (signalProcessingMode == 0)
                    {
                        radTreeView1.Nodes[0].Nodes[8].Nodes[2].Visible = false;
                    }
                    if (signalProcessingMode == 1)
                    {
                        radTreeView1.Nodes[0].Nodes[7].Nodes[2].Visible = true;
                    }
                }
                // Once the tree is set up, the overview's option-card elements are updated, the
                // overview is shown and the caption is written.
                OptionCardSlotChanged();
                ShowControl("OVERVIEW");
                UpdateDisplay();
               
                
            }
            catch (IndexOutOfRangeException indexEx)
            {
                // Index and null-reference errors here are only logged with their stack trace, so
                // the GUI stays open with whatever tree state was reached.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,"Exception Occured in Input Output configuration : " + indexEx.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + indexEx.StackTrace);
            }
            catch (NullReferenceException nReferenceException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + nReferenceException.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + nReferenceException.StackTrace);
            }
        }

        /// <summary>
        /// This method is used to HIde all the User Controls.
        /// </summary>
        private void HideAllUserControls()
        {
            // ShowControl relies on this reset so that exactly one section or overview group is
            // visible afterwards.
            ctrDevicesetup1.Visible = false;            
            ctrDevicesetup2.Visible = false;
            ctrDeviceInfo1.Visible = false;
            ctrDeviceInfo2.Visible = false;
            ctrCurrentOutput1.Visible = false;
            ctrDigitalInput1.Visible = false;
            ctrDisplay1.Visible = false;
            ctrDigitalOutput1.Visible = false;
            ctrTotalizer1.Visible = false;
            grpOverview.Visible = false;
            grpOverviewForEnhanced.Visible = false;

            ctrmodbus.Visible = false;
        }


        internal void CreateDataSetForParameterDump()
        {
            try
            {
                // A new table is created on every call; ctrDeviceInfo1 keeps the previous
                // reference until ShowControl hands it the new one.
                _allParameterProperties = new System.Data.DataTable("AllParameterProperties");
                _allParameterProperties.Columns.Add("LabelName");
                _allParameterProperties.Columns.Add("ObjectName");
                _allParameterProperties.Columns.Add("Unit");               
               
            }
            catch (Exception)
            {
                _objDebugger.DTGTraceMessage("Parameter Dump", Severity.Error, "Parameter Dump not Working");
            }
        }

        internal void LoadParameterDumpDataToDataSet()
        {
            try
            {
                // Only direct UserControl children of pnlControls are scanned, which are the
                // section controls. Hidden sections are included, so the dump covers every section
                // whatever is on screen.
                foreach (Control cntrl in pnlControls.Controls)
                {
                    if (cntrl is UserControl)
                    {
                        LoopThroughControls(cntrl);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Collects label/text/unit and label/combo/unit fields found inside GroupBoxes nested up
        /// to three levels deep in one section. Fields placed directly on the section, or nested
        /// deeper than the third GroupBox, are not collected.
        /// </summary>
        internal void LoopThroughControls(Control SubGUI)
        {
            List<Control> CntrlList = new List<Control>();
            _labelTextID = string.Empty;
            _value = string.Empty;
            _unit = string.Empty;

            // Only GroupBoxes at the top level of the section start the search.
            foreach (Control item in SubGUI.Controls)
            {
                if ((item is GroupBox))
                {
                    foreach (Control grpctrl in item.Controls)
                    {
                        if (grpctrl is GroupBox)
                        {
                            foreach (Control grpctrl1 in grpctrl.Controls)
                            {
                                if (grpctrl1 is GroupBox)
                                {
                                    foreach (Control grpctrl2 in grpctrl1.Controls)
                                    {
                                        if (grpctrl2 is DTGLabelTextUnit)
                                        {
                                            CntrlList.Add(grpctrl2);
                                        }
                                        else if (grpctrl2 is DRAVEVIO.DTM500.Library.DTGLblCmbUnit)
                                        {
                                            CntrlList.Add(grpctrl2);
                                        }
                                    }
                                }
                                else if (grpctrl1 is DTGLabelTextUnit)
                                {
                                    CntrlList.Add(grpctrl1);
                                }
                                else if (grpctrl1 is DRAVEVIO.DTM500.Library.DTGLblCmbUnit)
                                {
                                    CntrlList.Add(grpctrl1);
                                }
                            }
                        }
                        else if (grpctrl is DTGLabelTextUnit)
                        {
                            CntrlList.Add(grpctrl);
                        }
                        else if (grpctrl is DRAVEVIO.DTM500.Library.DTGLblCmbUnit)
                        {
                            CntrlList.Add(grpctrl);
                        }
                    }
                }
            }

            //sort the collection by TabIndex
            CntrlList.Sort(CompareTabIndex);


            // The list is sorted by TabIndex, although the controls come from different
            // containers. List.Sort is not stable, so controls with equal TabIndex values may end
            // up in any order.
            foreach (Control cntrl in CntrlList)
            {
                // The branch is chosen by the control's ProductName; every control that does not
                // match is cast to DTGLblCmbUnit.
                if (cntrl.ProductName == "DTGLblTextUnit")
                {
                    // The label is localized from its text id, and the value is read from the
                    // bound object through GetValueFromObject.
                    _labelTextID = _objAlwaysView.LoadResString(((DTGLabelTextUnit)cntrl).LabelTextId);
                    _value = GetValueFromObject(((DTGLabelTextUnit)cntrl).ObjectNameText);
                    // A non-empty UnitTextId is stored as it is, without localization. Otherwise
                    // the unit is read from ObjectNameUnit when one is set, else left empty.
                    // Example: UnitTextId "" and ObjectNameUnit "X" give GetValueFromObject("X").
                    if (((DTGLabelTextUnit)cntrl).UnitTextId == "")
                    {
                        if (((DTGLabelTextUnit)cntrl).ObjectNameUnit != string.Empty)
                        {
                            _unit = GetValueFromObject(((DTGLabelTextUnit)cntrl).ObjectNameUnit);
                        }
                        else
                        {
                            _unit = "";
                        }
                    }
                    else
                    {
                        _unit = ((DTGLabelTextUnit)cntrl).UnitTextId;
                    }
                    // The columns receive the label text, the value and the unit, so the column
                    // named ObjectName holds the formatted value, not the object name.
                    _allParameterProperties.Rows.Add(_labelTextID, _value, _unit);
                }
                else
                {
                    // Same steps as above for combo fields, with the value read from
                    // ObjectNameCombo.
                    _labelTextID = _objAlwaysView.LoadResString(((DRAVEVIO.DTM500.Library.DTGLblCmbUnit)cntrl).LabelTextId);
                    _value = GetValueFromObject(((DRAVEVIO.DTM500.Library.DTGLblCmbUnit)cntrl).ObjectNameCombo);
                    if (((DRAVEVIO.DTM500.Library.DTGLblCmbUnit)cntrl).UnitTextId == "")
                    {
                        if (((DRAVEVIO.DTM500.Library.DTGLblCmbUnit)cntrl).ObjectNameUnit != string.Empty)
                        {
                            _unit = GetValueFromObject(((DRAVEVIO.DTM500.Library.DTGLblCmbUnit)cntrl).ObjectNameUnit);
                        }
                        else
                        {
                            _unit = "";
                        }
                    }
                    else
                    {
                        _unit = ((DRAVEVIO.DTM500.Library.DTGLblCmbUnit)cntrl).UnitTextId;
                    }
                    _allParameterProperties.Rows.Add(_labelTextID, _value, _unit);
                }
            }

            CntrlList.Clear();
        }

        /// <summary>
        /// Orders controls by ascending TabIndex, for use by List.Sort.
        /// </summary>
        private static int CompareTabIndex(Control c1, Control c2)
        {
            return c1.TabIndex.CompareTo(c2.TabIndex);
        }

        /// <summary>
        /// Turns an object's current value into display text, using the data-type information from
        /// the data dictionary manager.
        /// </summary>
        internal string GetValueFromObject(string svdObjectName)
        {
            string strValObject = string.Empty;
            string strEnumString = string.Empty;
            string tmpString = string.Empty;
            DataTypeId iDataType = DataTypeId.String;
            int iArraySize = 0;
            FormatId iFormatVar = FormatId.FVAR_ENUM;
            string strFormat = string.Empty;

            // Fetches the enum string, data type, array size, format kind and format string for
            // the object in a single call.
            _objAppManager.DDManagInst.GetObjectDataTypeInfo(svdObjectName, out strEnumString, out iDataType, out iArraySize, out iFormatVar, out strFormat);
            // When the object has no enum string, the method returns an empty string without
            // reading the value at all.
            if (strEnumString != string.Empty)
            {
                switch (iDataType)
                {
                    // For String and E2 objects in enum format, the format is converted into an
                    // enum table, the current value is looked up in it and the result is
                    // localized; other formats fall back to the raw unsigned value.
                    case DRAVEVIO.DTM500.Library.DataTypeId.String:
                    case DRAVEVIO.DTM500.Library.DataTypeId.E2:
                        if (iFormatVar == DRAVEVIO.DTM500.Library.FormatId.FVAR_ENUM)
                        {
                            tmpString = _svItems.FncEnumFromDdm2String(strFormat);
                            strValObject = _objAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref tmpString, (long)DTMHelper.GetUIntObjectValue(svdObjectName, false)));
                        }
                        else
                        {
                            strValObject = DTMHelper.GetUIntObjectValue(svdObjectName, false).ToString();
                        }
                        break;
                    case DRAVEVIO.DTM500.Library.DataTypeId.Float:
                        // Float values use the default ToString, so the text follows the current
                        // thread's culture.
                        strValObject = DTMHelper.GetFloatObjectValue(svdObjectName, false).ToString();
                        break;
                    case DRAVEVIO.DTM500.Library.DataTypeId.AsciiString:
                        strValObject = DTMHelper.GetStringObjectValue(svdObjectName, false).ToString();
                        break;
                    default:
                        // Any other data type is read through the generic getter and converted
                        // with ToString.
                        strValObject = DTMHelper.GetObjectValue(svdObjectName, iDataType, false).ToString();
                        break;
                }
            }
            return strValObject;
        }
        /// <summary>
        /// This method is used to Hide and Show the Relevant Controls.
        /// </summary>
        /// <param name="controlName">ControlName</param>
        internal void ShowControl(string controlName)
        {
            try
            {
                // The key is stored first so that UpdateDisplay at the end, and any later
                // refreshes, use the new section.
                _strControlName = controlName;
                HideAllUserControls();
                // The dump is rebuilt on every switch by walking all sections, so its cost grows
                // with the total number of fields.
                CreateDataSetForParameterDump();
                LoadParameterDumpDataToDataSet();
                // The device-info section receives the freshly built table on every switch.
                ctrDeviceInfo1._allParams = _allParameterProperties;


                switch (controlName)
                {
                    case "OVERVIEW":
                        uint transmitterType = DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);
                        // The two conditions are complementary, so exactly one overview group is
                        // shown; it is moved in from its designer position far to the right and
                        // resized.
                        if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.Standard)
                        {
                            grpOverview.Visible = true;
                            grpOverview.Location = new Point(18, 18);
                            grpOverview.Size = new Size(834, 382);
                        }
                        if (_objAlwaysView.TransmitterTypeValue != AlwaysView.TransmitterType.Standard)
                        {
                            grpOverviewForEnhanced.Visible = true;
                            grpOverviewForEnhanced.Location = new Point(18, 18);
                            grpOverviewForEnhanced.Size = new Size(668, 415);
                        }
                        // Each section sets its own help topic id, which IContextHelp returns to
                        // the host.
                        _intHelpIndex = 1047;
                        break;
                    case "DEVICE_INFO_SENSOR":
                        // The sections are docked to Fill, so docking determines their final
                        // bounds once this line has moved them away from their designer position
                        // at x 2166.
                        ctrDeviceInfo1.Visible = true;
                        ctrDeviceInfo1.Location = new Point(18, 18);
                        ctrDeviceInfo1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1049;
                        break;
                    case "DEVICE_INFO_TRANSMITTER":
                        ctrDeviceInfo2.Visible = true;
                        ctrDeviceInfo2.Location = new Point(18, 18);
                        ctrDeviceInfo2.Dock = DockStyle.Fill;
                        _intHelpIndex = 1050;
                        break;
                    

                    // The sensor-setup key and the device-setup sensor key show the same control
                    // and the same help topic.
                    case "SENSORSETUP":
                    case "DEVICE_SETUP_SENSOR":
                        ctrDevicesetup1.Visible = true;
                        ctrDevicesetup1.Location = new Point(18, 18);
                        ctrDevicesetup1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1052;
                        break;
                    case "DEVICE_SETUP_TRANSMITTER":
                        ctrDevicesetup2.Visible = true;
                        ctrDevicesetup2.Location = new Point(18, 18);
                        ctrDevicesetup2.Dock = DockStyle.Fill;
                        _intHelpIndex = 1053;
                        break;
                    case "MODBUS":
                        ctrmodbus.Visible = true;
                        ctrmodbus.Location = new Point(18, 18);
                        ctrmodbus.Dock = DockStyle.Fill;
                        _intHelpIndex = 1062;
                        break;
                    case "DIGITALINPUT":
                        ctrDigitalInput1.Visible = true;
                        ctrDigitalInput1.Location = new Point(18, 18);
                        ctrDigitalInput1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1069;
                        break;
                    case "DIGITALOUTPUT":
                        ctrDigitalOutput1.Visible = true;
                        ctrDigitalOutput1.Location = new Point(18, 18);
                        ctrDigitalOutput1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1060;
                        break;
                    case "TOTALIZER":
                        ctrTotalizer1.Visible = true;
                        ctrTotalizer1.Location = new Point(18, 18);
                        ctrTotalizer1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1071;
                        break;
                    case "DISPLAY":
                        ctrDisplay1.Visible = true;
                        ctrDisplay1.Location = new Point(18, 18);
                        ctrDisplay1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1054;
                        break;
                    case "CURRENTOUTPUT":
                        ctrCurrentOutput1.Visible = true;
                        ctrCurrentOutput1.Location = new Point(18, 18);
                        ctrCurrentOutput1.Dock = DockStyle.Fill;
                        _intHelpIndex = 1059;
                        break;
                    
                }

                // Looks for a top-level node whose text equals the localized section name. The
                // previous bold node is set back to regular, the match is bolded and children 1
                // and 2 are reset to regular.
                foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
                {
                    if (node.Text == _objAlwaysView.LoadResString(controlName))
                    {
                        if (_lastSelectedNode != null)
                            _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                        _lastSelectedNode = node;
                        BoldNode();
                        radTreeView1.Nodes[0].Nodes[1].Font = new Font(Font, FontStyle.Regular);
                        radTreeView1.Nodes[0].Nodes[2].Font = new Font(Font, FontStyle.Regular);
                        radTreeView1.InvalidateLayout();
                        break;
                    }
                }
                // Device-info nodes sit under child 1, so child 1 is bolded as the parent while
                // the other grouped children are reset to regular.
                if (controlName == "DEVICE_INFO_SENSOR" || controlName == "DEVICE_INFO_TRANSMITTER")
                {
                    foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes[1].Nodes)
                    {
                        if (node.Text == _objAlwaysView.LoadResString(controlName))
                        {
                            if (_lastSelectedNode != null)
                                _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                            _lastSelectedNode = node;
                            BoldNode();
                            radTreeView1.Nodes[0].Nodes[1].Font = new Font(Font, FontStyle.Bold);
                            radTreeView1.Nodes[0].Nodes[2].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.Nodes[0].Nodes[3].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.Nodes[0].Nodes[4].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.Nodes[0].Nodes[6].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.InvalidateLayout();
                            break;
                        }
                    }
                }
                // Device-setup nodes sit under child 2, which is bolded in the same way.
                if (controlName == "DEVICE_SETUP_SENSOR" || controlName == "DEVICE_SETUP_TRANSMITTER")
                {
                    foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes[2].Nodes)
                    {
                        if (node.Text == _objAlwaysView.LoadResString(controlName))
                        {
                            if (_lastSelectedNode != null)
                                _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                            _lastSelectedNode = node;
                            BoldNode();
                            radTreeView1.Nodes[0].Nodes[1].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.Nodes[0].Nodes[2].Font = new Font(Font, FontStyle.Bold);
                            radTreeView1.Nodes[0].Nodes[3].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.Nodes[0].Nodes[4].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.Nodes[0].Nodes[6].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.InvalidateLayout();
                            break;
                        }
                    }
                }
                // For Standard transmitters, the sensor setup button and its connector line and
                // arrow in the enhanced group stay hidden on every switch.
                if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.Standard)
                {
                    btnSnsrSetup.Visible = false;
                    label1.Visible = false;
                    label2.Visible = false;
                    pictureBox1.Visible = false;
                }
                // Updates the caption and refreshes the section that was just shown.
                UpdateDisplay();
            }
            catch (NullReferenceException nrException)
            {
                // Null, argument, overflow and format errors while switching close the GUI through
                // the helper.
                DTMHelper.CloseOnError(_svItems, nrException, _objDlg, _objAlwaysView, _strInvokeID);

            }
            catch (ArgumentException argException)
            {
                DTMHelper.CloseOnError(_svItems, argException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException overflowException)
            {
                DTMHelper.CloseOnError(_svItems, overflowException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException formatExceptionn)
            {
                DTMHelper.CloseOnError(_svItems, formatExceptionn, _objDlg, _objAlwaysView, _strInvokeID);
            }

        }

        /// <summary>
        /// This method is use to invoke from required methods in the the Success of Init
        /// </summary>
        private void InvokeRequiredCheckNeededMethods()
        {
            // Order matters: sub-controls get the always-view and are registered before MakeTree,
            // because MakeTree ends in ShowControl and UpdateDisplay, which refresh those
            // sub-controls. Access is applied and the size set before the control becomes visible.
            RegisterChildGUIs();
            MakeTree();
            ApplyUserAccess();
            ReSize();
            Visible = true;


        }
        private void ReSize()
        {
            // Replaces the 995 by 644 size set by the designer.
            Size = new Size(758, 644);
        }
        /// <summary>
        /// This method is used to update the label at right hand side top corner.
        /// </summary>
        private void UpdateDisplay()
        {
            // The caption starts from the localized PARAMETERIZE text, and the suffix depends on
            // _blnDevice.
            lblCaption.Text = _objAlwaysView.LoadResString("PARAMETERIZE");
            string strDataSet;
            if (_blnDevice)
                strDataSet =" - " + _objAlwaysView.LoadResString("ONLINE");
            else
                strDataSet =" - " + _objAlwaysView.LoadResString("OFFLINE");
            
            // Example: with _strControlName "TOTALIZER" and _blnDevice true, the caption becomes
            // PARAMETERIZE + DTM_SEPERATOR + TOTALIZER + " - " + ONLINE, all as resource texts,
            // and the totalizer section is refreshed.
            switch (_strControlName)
            {
                    case "OVERVIEW":
                     lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("OVERVIEW") + strDataSet;
                    break;
                    case "DEVICE_INFO_SENSOR":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DEVICE_INFO_SENSOR") + strDataSet;
                    ctrDeviceInfo1.RefreshUI(_objAlwaysView);
                    break;
                    case "DEVICE_INFO_TRANSMITTER":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DEVICE_INFO_TRANSMITTER") + strDataSet;
                    ctrDeviceInfo2.RefreshUI(_objAlwaysView);
                    break;
                    case "MODBUS":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("MODBUS") + strDataSet;
                    ctrmodbus.RefreshUI(_objAlwaysView);
                    break;
                    case "CURRENTOUTPUT":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("CURRENTOUTPUT") + strDataSet;
                    ctrCurrentOutput1.RefreshUI(_objAlwaysView);
                    break;
                    case "SENSORSETUP":
                    case "DEVICE_SETUP_SENSOR":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DEVICE_SETUP_SENSOR") + strDataSet;
                    ctrDevicesetup1.RefreshUI(_objAlwaysView);
                    break;
                    case "DEVICE_SETUP_TRANSMITTER":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DEVICE_SETUP_TRANSMITTER") + strDataSet;
                    ctrDevicesetup2.RefreshUI(_objAlwaysView);
                    break;
                    case "DIGITALINPUT":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DIGITALINPUT") + strDataSet;
                    ctrDigitalInput1.RefreshUI(_objAlwaysView);
                    break;
                    case "DIGITALOUTPUT":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DIGITALOUTPUT") + strDataSet;
                    ctrDigitalOutput1.RefreshUI(_objAlwaysView);
                    break;
                    case "TOTALIZER":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("TOTALIZER") + strDataSet;
                    ctrTotalizer1.RefreshUI(_objAlwaysView);
                    break;
                    case "DISPLAY":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DISPLAY") + strDataSet;
                    ctrDisplay1.RefreshUI(_objAlwaysView);
                    break;

                    
            }
        }
        #endregion Sensor&Overview

        #region Save related Changes

        /// <summary>
        /// This method is used to Save the Parameterize Values.
        /// based on the Save Flag.
        /// </summary>
        /// <param name="caller">Who calls</param>
        /// <param name="sequenceName">sequenceName</param>
        private void SaveChanges(EnumCaller caller, string sequenceName)
        {
            try
            {
                // Dispatches on the item handler's view of the edits: invalid, changed, already
                // transferred to the device, or anything else.
                switch (dtgCtrlItemHandler1.ControlDataModifiedStatus())
                {
                    case DataState.InvalidData:

                        // Invalid data is handled by the helper, which may set _blnDontSave by
                        // reference.
                        DTMHelper.SaveInValidDataModified(_objDlg, _objAlwaysView, dtgCtrlItemHandler1, _svItems, _strInvokeID, caller, ref _blnDontSave);
                        break;
                        
                    case DataState.Changed:
                        switch (caller)
                        {
                            // When the GUI closes with changed data, the user is asked: Yes goes
                            // through ConditionalClose (commit plus an optional download), No
                            // discards the edits. The close itself goes on either way.
                            case EnumCaller.Close_gui:
                                //Ask if the user wants to save the changes or discard

                                DialogResult dlgRes = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SAVE_CHANGES"),
                                                                            MessageBoxButtons.YesNo,
                                                                            MessageBoxIcon.Question,
                                                                            MessageBoxDefaultButton.Button1,
                                                                            0,
                                                                            _objAlwaysView.LoadResString("DTM_CHANGED_DATA"), "", 0);

                                if (dlgRes == DialogResult.Yes)
                                    ConditionalClose(caller, sequenceName);
                                else
                                {
                                    dtgCtrlItemHandler1.DiscardDataChanges();
                                }
                                break;
                            // Apply while connected with the device as data source starts a
                            // download sequence, with a different sequence name for Standard
                            // transmitters. The result is only logged, and the edits are committed
                            // in every case while the GUI stays open.
                            case EnumCaller.Apply:

                                // inform the UI updater that the data is committed
                                if (_objAlwaysView.IsConnected && Math.Abs(_dblDataSet - 2) < double.Epsilon)
                                {
                                    GeneralCodes intRetCode;
                                      if(_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.Standard)
                                      { intRetCode = _svItems.StartSequence("Parameterize_Download_FCX1xx_Version");}
                                      else { intRetCode = _svItems.StartSequence("Parameterize_Download"); }

                                    if (intRetCode != GeneralCodes.OK)
                                        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,
                                                                       " Error starting Sequence " + sequenceName + "\nReason: " + intRetCode);
                                    else
                                        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info,
                                                                       "Started Sequence " + sequenceName + " succesfully");
                                }
                                dtgCtrlItemHandler1.CommitDataChanges();
                                break;
                            // OK with changed data goes through ConditionalClose, which commits,
                            // may sync the data set and then closes.
                            case EnumCaller.OK:
                                ConditionalClose(caller, sequenceName);
                                break;                                
                        }
                        break;

                    // Transferred data needs no further saving: the flag is set and the GUI
                    // closes, except for Apply, which keeps it open.
                    case DataState.DeviceTransfered:

                        _blnDontSave = true;
                        if ( caller != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeID);
                        break;
                    default:
                        // Any other state, including unchanged data, behaves like the transferred
                        // case: OK and close requests shut the GUI without prompting.
                        _blnDontSave = true;
                        if ( caller != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeID);
                        break;
                }


            }
            catch (NullReferenceException nrException)
            {
                // A null reference while saving closes the GUI with the update-failed message.
                DTMHelper.CloseOnError(_svItems, nrException, _objDlg, _objAlwaysView, _strInvokeID, "DTM_UPDATE_FAILED");
            }
        }
        /// <summary>
        /// This is used to Save the change
        /// </summary>
        public void SaveTheChange()
        {
            // Commits the pending edits without starting any sequence and without closing.
            dtgCtrlItemHandler1.CommitDataChanges();
        }
        #endregion Save related Changes


        #region Switch to Different GUIs

        #region Sub Controls

        private void btnDigitalInput_Click(object sender, EventArgs e)
        {
            ShowControl("DIGITALINPUT");
        }
       
        #endregion Sub Controls

        #region Conditional Close handling

        /// <summary>
        /// This method is used to Check whether the device contians the latest data set
        /// or not.If differ it will ask the user to start the appropriate sequence to
        /// update the device data set.
        /// </summary>
        /// <param name="caller">Who calls</param>
        /// <param name="sequanceName">Sequence Name</param>
        private void ConditionalClose(EnumCaller caller, string sequanceName)
        {
            
            // Stays None for Apply, because only OK and Close_gui prompt; that matters for the
            // closing check at the end.
            var dlgRes = DialogResult.None;
            
            // Edits are committed before any comparison or sequence, so those work on the new
            // values.
            dtgCtrlItemHandler1.CommitDataChanges();
            
            //Ignore if it is manual as it needs to be saved and device data set always updated
            if (Math.Abs (_dblDataSet - 1) < double.Epsilon)
                _svItems.CompareDeviceAndInstanceDataset();

            // With an active connection, OK offers Yes, No and Cancel, while closing offers only
            // Yes and No.
            if (_objAlwaysView.IsConnected)
            {
                if (caller == EnumCaller.OK)
                    dlgRes = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                   MessageBoxButtons.YesNoCancel,
                                                   MessageBoxIcon.Question,
                                                   MessageBoxDefaultButton.Button1,
                                                   0,
                                                   _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                else if (caller == EnumCaller.Close_gui)
                    dlgRes = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                   MessageBoxButtons.YesNo,
                                                   MessageBoxIcon.Question,
                                                   MessageBoxDefaultButton.Button1,
                                                   0,
                                                   _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                // On Yes with data source 1, a new sequence is requested from the FDT manager
                // under a fresh GUID as its id. With data source 2, the data set is first saved to
                // the database and then the sequence is started.
                if (dlgRes == DialogResult.Yes)
                {
                    if (Math.Abs(_dblDataSet - 1) < double.Epsilon)
                    {
                        var blnRetCode = _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(),
                                                                        sequanceName);
                        if (!blnRetCode)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         " Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         "Started Sequence " + sequanceName + " succesfully");
                    }
                    else
                        if (Math.Abs(_dblDataSet - 2) < double.Epsilon)
                        {
                            _svItems.SaveToDatabase("");
                            GeneralCodes intRetCode = _svItems.StartSequence(sequanceName);
                            if (intRetCode != GeneralCodes.OK)
                                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                             " Error starting Sequence " + sequanceName + "\nReason: " + intRetCode);
                            else
                                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                                "Started Sequence " + sequanceName + " succesfully");
                        }
                }
                else
                    if (Math.Abs (_dblDataSet - 2) < double.Epsilon)
                    {
                        // Without a Yes, a device data source still starts the sequence; this
                        // covers No, Cancel and Apply, which never prompts.
                        GeneralCodes intRetCode = _svItems.StartSequence(sequanceName);
                        if (intRetCode != GeneralCodes.OK)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         " Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         "Started Sequence " + sequanceName + " succesfully");
                    }
            }
            else
            {
                // Without an active connection, the user is only asked when communication is set
                // up, and a Yes starts the sequence through the always-view.
                dlgRes = DialogResult.None;
                if (_objAlwaysView.IsCommunicationSet())
                {
                    if (caller == EnumCaller.OK)
                        dlgRes = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                                MessageBoxButtons.YesNoCancel,
                                                                MessageBoxIcon.Question,
                                                                MessageBoxDefaultButton.Button1,
                                                                0,
                                                                _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                    else if (caller == EnumCaller.Close_gui)
                        dlgRes = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question,
                                                        MessageBoxDefaultButton.Button1,
                                                        0,
                                                        _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                    if (dlgRes == DialogResult.Yes)
                    {
                        GeneralCodes intRetCode = _objAlwaysView.StartSequence(sequanceName);
                        if (intRetCode != GeneralCodes.OK)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         " Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                         "Started Sequence " + sequanceName + " succesfully");
                    }
                }
                
            }


            // OK closes the GUI unless the user chose Cancel. After a Cancel, the edits stay
            // committed and the GUI remains open.
            if (caller == EnumCaller.OK)
            {
                    if (dlgRes != DialogResult.Cancel)
                    {
                        _blnDontSave = true;
                        _svItems.CloseActivex(_strInvokeID);
                    }
            }
            
        }
        #endregion Conditional Close handling
        #endregion Switch to Different GUIs

        #region Register Events
        /// <summary>
        /// This method is used to Register the Events.
        /// </summary>
        private void RegisterEvent()
        {
            // The lock-status and user-level events share one handler, because both require the
            // full access logic to run again.
            _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
            _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
        }

        /// <summary>
        /// This method is used to Apply the User Accesss.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">CustomEventArgs</param>
        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            // Recomputes every button and menu state from the current lock, connection and user
            // level.
            ApplyUserAccess();
        }

        #endregion Register Events

        #region Toolbar related event handlers

        /// <summary>
        /// This event will be raised when the user Clicks Toolbar MenuItem
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Toggles the header tool bar through the helper.
            DTMHelper.ShowHeaderBarParameterize(dtgHeaderBar1);
        }


        /// <summary>
        /// This event will be raised when the user Clicks About MenuItem
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The helper receives the FDT handles and the invoke id by reference, together with
            // this control's Name.
            DTMHelper.AboutToolStripMenuItemParameterize(_objAppManager, _objDlg,ref _intFDTInvokeIdHdl, ref _strInvokeID, Name,ref  _intFDTActiveXViewNameHdl,ref _intFDTOperationHdl);

        }

        #endregion Toolbar related event handlers

        #region Cleanup code for the control

        /// <summary>
        /// This method is used to UnRegister the Event,UnRegister the FDT StartAlways
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Makes the teardown run only once. The finally block still runs after this
                // return, but by then _svItems is null from the first call, so nothing is
                // unregistered twice.
                if (_blnDisposed) return;
                // The item handler is unregistered before its field is set to null.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                _objFDTManagerRef = null;
                // Unsubscribes the three handlers added in RegisterEvent, so the always-view no
                // longer calls into this control.
                if (_objAlwaysView != null)
                {
                    _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                }
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
                _sequenceManager = null;
                _objDlg = null;
                _objAlwaysView = null;
            }
            catch (NullReferenceException e)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME,Severity.Error,"Exception:"+e.Message+e.StackTrace);
            }
            finally
            {
                // Unregisters the same nine sub-controls that RegisterChildGUIs registered, then
                // this view, and finally disposes the SV items.
                if (_svItems != null)
                {
                    _objAppManager.fncUnRegisterView(ctrCurrentOutput1);
                    _objAppManager.fncUnRegisterView(ctrDeviceInfo1);
                    _objAppManager.fncUnRegisterView(ctrDeviceInfo2);
                    _objAppManager.fncUnRegisterView(ctrDevicesetup1);
                    _objAppManager.fncUnRegisterView(ctrDevicesetup2);
                    _objAppManager.fncUnRegisterView(ctrDigitalInput1);
                    _objAppManager.fncUnRegisterView(ctrDigitalOutput1);
                    _objAppManager.fncUnRegisterView(ctrDisplay1);
                    _objAppManager.fncUnRegisterView(ctrTotalizer1);
                   
                    // This view is unregistered through the SV items' own manager reference, which
                    // is still available at this point.
                    _svItems.AppletItemManager.fncUnRegisterView(this);
                    _svItems.Dispose();
                    _svItems = null;
                    _objAppManager = null;
                }
            }
        }

        #endregion Cleanup code for the control

        #region ContextMenu & TreeView Handling
        /// <summary>
        /// This method will make the highlited node as Bold.
        /// </summary>
        private void BoldNode()
        {
            // Requires _lastSelectedNode to be set; every caller assigns it just before calling
            // this method.
            _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
        }


        /// <summary>
        /// This evnet will be raised when the muose is up.Even right click.
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void RadTreeView1MouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // Clicking the root node reselects the current section's node and changes nothing
                // else.
                if (string.Equals(e.Node.Text,_objAlwaysView.LoadResString("DTM_PARAMETERIZE")))
                {
                    _lastSelectedNode.Selected = true;
                    return;
                }

                // Clicking the node already shown, or a node whose ancestor one level up (as
                // returned by GetParentByDepth) is the node shown, does not switch sections.
                if (e.Node == _lastSelectedNode || e.Node.GetParentByDepth(e.Node.Level - 1) == _lastSelectedNode)
                    return;
                // The tests run in order and the first match wins. The text "Sensor" appears in
                // both the device-info and the device-setup test, and the node's full path,
                // checked against the localized section name, decides which one applies.
                if (((e.Node.Tag).ToString().Equals("DEVICE_INFO_SENSOR") || e.Node.Text.ToString().Equals("Sensor") || e.Node.Text.ToString().Equals("Se Calibration") || (e.Node.Tag).ToString().Equals("DEVICE_INFO")) && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICE_INFO")))
                {
                    ShowControl("DEVICE_INFO_SENSOR");
                }
                
                else if ((e.Node.Tag).ToString().Equals("DEVICE_INFO_TRANSMITTER") || (e.Node.Text.ToString().Equals("Transmitter") && (e.Node.PrevVisibleNode).ToString().Equals("Device Info - Transmitter")) || e.Node.Text.ToString().Equals("Transmitter Version") || (e.Node.Text.ToString().Equals("Tx Calibration") && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICE_INFO"))))
                {
                    // Transmitter nodes are told apart by the text of the previous visible node as
                    // well as by their Tag and text.
                    ShowControl("DEVICE_INFO_TRANSMITTER");
               }
                
                else if (((e.Node.Tag).ToString().Equals("DEVICE_SETUP_SENSOR") || e.Node.Text.ToString().Equals("Sensor") || (e.Node.Tag).ToString().Equals("DEVICE_SETUP")) && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICE_SETUP")))
                {
                    ShowControl("DEVICE_SETUP_SENSOR");
                }
                
                else if ((e.Node.Tag).ToString().Equals("DEVICE_SETUP_TRANSMITTER") || (e.Node.Text.ToString().Equals("Transmitter") && (e.Node.PrevVisibleNode).ToString().Equals("Device Setup - Transmitter")) || e.Node.Text.ToString().Equals("Cut Off's") || e.Node.Text.ToString().Equals("Operation Mode") || (e.Node.Text.ToString().Equals("Feature Settings") && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICE_SETUP"))))
                {
                    ShowControl("DEVICE_SETUP_TRANSMITTER");
                }
                
                else if ((e.Node.Tag).ToString().Equals("SnsrSetup") || (e.Node.Tag).ToString().Equals("SENSORSETUP"))
                {
                    ShowControl("SENSORSETUP");
                }
                
                else if ((e.Node.Tag).ToString().Equals("CURRENTOUTPUT"))
                {
                    ShowControl("CURRENTOUTPUT");
                }
                
                else if ((e.Node.Tag).ToString().Equals("DIGITALINPUT"))
                {
                    ShowControl("DIGITALINPUT");
                }

                else if (((e.Node.Tag).ToString().Equals("DISPLAY_SETTINGS") || (e.Node.Tag).ToString().Equals("DISPLAY")) && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DISPLAY")))
                {
                    ShowControl("DISPLAY");
                }

                else if ((e.Node.Tag).ToString().Equals("OPERATOR_PAGE_1") && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DISPLAY")))
                {
                    ShowControl("DISPLAY");
                }

                else if ((e.Node.Tag).ToString().Equals("OPERATOR_PAGE_2") && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DISPLAY")))
                {
                    ShowControl("DISPLAY");
                }

                else if ((e.Node.Tag).ToString().Equals("OVERVIEW"))
                {
                    ShowControl("OVERVIEW");
                }

                else if ((e.Node.Tag).ToString().Equals("DIGITALOUTPUT"))
                {
                    ShowControl("DIGITALOUTPUT");
                }

                else if ((e.Node.Tag).ToString().Equals("RESET") || (e.Node.Tag).ToString().Equals("PRESET") || (e.Node.Tag).ToString().Equals("BATCHING") || e.Node.FullPath.Contains(_objAlwaysView.LoadResString("TOTALIZER")))
                {
                    // Any node whose full path contains the localized TOTALIZER text opens the
                    // totalizer, whatever its Tag.
                    ShowControl("TOTALIZER");
                }

                else if ((e.Node.Tag).ToString().Equals("MODBUS") || (e.Node.Tag).ToString().Equals("GRPMODBUS"))
                {
                    ShowControl("MODBUS");
                }
            }
            catch (NullReferenceException nrException)
            {
                DTMHelper.CloseOnError(_svItems, nrException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (IndexOutOfRangeException indexException)
            {
                DTMHelper.CloseOnError(_svItems, indexException, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        #endregion ContextMenu & TreeView Handling

        #region Get Back From Custom Controls to DTM
        

        /// <summary>
        /// The overview buttons each pass a section key to ShowControl; the key must match one of
        /// the cases in ShowControl's switch for a section to appear.
        /// </summary>
        private void btnExtTotalizer_Click(object sender, EventArgs e)
        {
            ShowControl("TOTALIZER");
        }


        private void btnExtDigitalOutput_Click(object sender, EventArgs e)
        {
            ShowControl("DIGITALOUTPUT");
        }

        /// <summary>
        /// The enhanced overview's Transmitter button opens transmitter device setup.
        /// </summary>
        private void btnExtTransmitter_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_SETUP_TRANSMITTER");
        }

        /// <summary>
        /// The enhanced overview's Sensor button opens sensor device setup.
        /// </summary>
        private void btnExtSensor_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_SETUP_SENSOR");
        }

       

        private void btnExtDiagnostics_Click(object sender, EventArgs e)
        {
            ShowControl("DIAGNOSIS");
        }

        private void btnDigitalInput_Click_1(object sender, EventArgs e)
        {
            ShowControl("DIGITALINPUT");
        }

        private void btnCurrentOutput_Click(object sender, EventArgs e)
        {
            ShowControl("CURRENTOUTPUT");
        }

        private void btnExtDeviceInfoTransmitter_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_INFO_TRANSMITTER");
        }

        private void btnExtDeviceInfoSensor_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_INFO_SENSOR");
        }

        private void btnDisplay_Click(object sender, EventArgs e)
        {
            ShowControl("DISPLAY");
        }

        /// <summary>
        /// Designer-wired: the helper reads the parameters from the device.
        /// </summary>
        private void dtgHeaderBar1_FromDeviceClick(object sender, EventArgs e)
        {
            DTMHelper.FromParamDeviceClick(_svItems, _objDlg, _objAlwaysView,_strInvokeID);
        }

        private void dtgHeaderBar1_HideIdentificationClick(object sender, EventArgs e)
        {

        }

        private void dtgHeaderBar1_HideNavClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Designer-wired: the helper writes the parameters to the device.
        /// </summary>
        private void dtgHeaderBar1_ToDeviceButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ToDeviceButtonClick(_svItems, _objDlg, _objAlwaysView,_strInvokeID);
        }
        
        #endregion Get Back From Custom Controls to DTM

        #region Overview Handling.
        //Over View
        private void button1_Click(object sender, EventArgs e)
        {
            // Wired to the enhanced overview's Digital Input button, which OptionCardSlotChanged
            // shows only when an option slot has the value 2.
            ShowControl("DIGITALINPUT");
        }
        /// <summary>
        /// The sensor-setup key shows ctrDevicesetup1, the same control as DEVICE_SETUP_SENSOR.
        /// </summary>
        private void btnSnsrSetup_Click(object sender, EventArgs e)
        {
            ShowControl("SENSORSETUP");
        }
        private void btnTotalizer_Click(object sender, EventArgs e)
        {
            ShowControl("TOTALIZER");
        }
        private void btnDeviceSetupSensor_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_SETUP_SENSOR");
        }
        private void btnDiagnostics_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_SETUP_SENSOR");
        }
        private void btnModbus_Click(object sender, EventArgs e)
        {
            ShowControl("MODBUS");
        }
        private void btnDigitalOutput_Click(object sender, EventArgs e)
        {
            ShowControl("DIGITALOUTPUT");
        }
        private void btnDeviceSetupTransmitter_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_SETUP_TRANSMITTER");
        }
        private void lblDeviceInfo_Click(object sender, EventArgs e)
        {

        }
        private void btnDeviceInfoTransmitter_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_INFO_TRANSMITTER");
        }
        private void btnDeviceInfoSensor_Click(object sender, EventArgs e)
        {
            ShowControl("DEVICE_INFO_SENSOR");
        }
        private void label12_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Wired to the standard overview's Current Output button.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ShowControl("CURRENTOUTPUT");
        }        
        #endregion

        #region OptionCardSlot_changed
        private void OptionCardSlotChanged()
        {
            // Both slots are read on every call, so the result does not depend on which slot item
            // triggered the update.
            uint optionCardSlot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint optionCardSlot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

            // Everything is hidden first and shown only when a slot has the value 2. Example:
            // slot1 = 0 and slot2 = 2 show the button, its connector lines and both images.
            label17.Visible = false;
            label14.Visible = false;
            pictureBox3.Visible = false;
            pictureBox14.Visible = false;
            btnDigIn.Visible = false;

            if (optionCardSlot1 == 2 || optionCardSlot2 == 2)
            {
                label17.Visible = true;
                label14.Visible = true;
                pictureBox3.Visible = true;
                pictureBox14.Visible = true;
                btnDigIn.Visible = true;
            }
        }

        #endregion

        #region Sensor Setup
        private void SensorSetup()
        {
            // Any nonzero value enables the sensor setup button; only 0 disables it.
            uint primaryCalc_Hash_BckdCompEn = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BackwardsCompEnabledState", false);
            if (primaryCalc_Hash_BckdCompEn == 0)
            {
                btnSnsrSetup.Enabled = false;
            }
            else
            { btnSnsrSetup.Enabled = true; }
        }
        #endregion

    }
}
