/*
 * Hosts the diagnosis window of the device tool: a tree on the left picks one of twenty stacked
 * pages, and a row of OK, Cancel, Apply and Close buttons writes or discards that page's settings
 * through device sequences. IDtmActiveXControl.Init wires it up, and the host calls
 * IView.SetAppletItemManagRef, which creates the shared item list (objSvItems) and dialog service
 * that Init and the later handlers rely on. Init then hands the always view to each page,
 * registers item views, builds the tree, opens the overview page, applies access rights and starts
 * the read sequence. Item notifications in IView.NotifyChanged track connection, release requests
 * and the lock flag. PrepareToRelease and Cleanup undo the registrations.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using LORRINIA.Src;
using System.Globalization;
using QUATAVIK.Src.Diagnosis;
using QUATAVIK.Src;
using System.Diagnostics;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace QUATAVIK.Src.Diagnosis
{
    public sealed partial class Diagnosis
        : UserControl,  IResource, IContextHelp, IDtmActiveXControl
        , IView
    {
        #region Class ComRegister/ComUnregister Functions
        /// <summary>
        /// Called by the COM registration tooling to add ActiveX registry entries under this type's
        /// class id. Registry writes that are refused for security reasons are ignored, so
        /// registration carries on without them.
        /// </summary>
        [ComVisible(false)]
        [ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // Opens the existing class-id key for writing; the "B" format gives the braced
                // GUID form used in registry paths.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);

                // Each CreateSubKey below adds one marker key or value beneath the class key;
                // CreateSubKey opens the key if it is already there, so running registration again
                // does not fail on these keys.
                RegistryKey ctrl = key.CreateSubKey("Control");
                // Registers the control under a fixed component category GUID.
                key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                // The MiscStatus default value is written as a fixed string.
                key.CreateSubKey("MiscStatus").SetValue("", "131457");

                // Points the registration at the type library GUID of the whole assembly, not just
                // this type.
                key.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));

                // The invariant culture keeps the version text as plain digits with a dot whatever
                // the machine's regional settings are.
                CultureInfo cuiv = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                // Writes the "major.minor" text as the default value of the Version subkey.
                key.CreateSubKey("Version").SetValue("", version.Major.ToString(cuiv) + "." + version.Minor.ToString(cuiv));

                // Closes only the class key; the subkeys created above are not closed here.
                key.Close();
            }
            catch (System.Security.SecurityException)
            {
            }
        }

        /// <summary>
        /// Removes the whole class-id tree written by RegisterFunction. A missing tree
        /// (ArgumentException) or a denied delete (SecurityException) is ignored, so unregistering
        /// twice does not throw.
        /// </summary>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // Both expected failures are swallowed so that unregistration cannot fail the tooling
            // that calls it.
            try
            {
                // DeleteSubKeyTree also removes every subkey created during registration.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }

            catch (System.Security.SecurityException)
            {
            }

            catch (ArgumentException)
            {
            }
        }
        #endregion
        /// <summary>
        /// Builds the controls and wires header-bar menu items that InitializeComponent does not
        /// wire, then trims the header to what this window uses. No device data is touched here;
        /// that waits for Init.
        /// </summary>
        public Diagnosis()
        {
            // Shared debug helper instance used for the constructor traces below.
            objDebugHelper = DTGDebuggerHelper.GetInstance;
            objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.L9, "Inside Diagbosis Constructor");
            
            #region Initializing components

            // Must run first: every line that follows reads controls created in
            // InitializeComponent.
            InitializeComponent();
            // The identification and navigation menu items are wired here; the header bar's own
            // HideNav button is wired in InitializeComponent.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(dTMIdentficationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(dTMNaviagationToolStripMenuItem_Click);
            // Both menu items start checked to match the header buttons that InitializeComponent
            // sets checked.
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            // The toolbar and identification menu items both end in ShowHeaderBar, which reads
            // their two check states together.
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(dTMToolBarToolStripMenuItem_Click);
            // Help from the menu, the header button and the F1 key (HelpRequested, below) all go
            // to the same handler.
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(dtgHeaderBar1_HelpButtonClick);
            dtgHeaderBar1.HelpButtonClick += new EventHandler(dtgHeaderBar1_HelpButtonClick);
            // The navigation panel starts hidden; MakeTree opens it only if the tree gets at least
            // one group node.
            this.splitContainer1.Panel1Collapsed = true;
            // The print button and the print menu item share one handler.
            dtgHeaderBar1.PrintButtonClick += new EventHandler(dtgHeaderBar1_PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(dtgHeaderBar1_PrintButtonClick);
            // Closing from the menu discards pending edits, unlike the overview's Cancel path.
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(dTMCloseToolStripMenuItem_Click);

            #region hide header bar items
            // These menu entries are hidden here rather than in InitializeComponent; this window
            // offers no file, database or user-setting actions.
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;

            // Overrides the header values set in InitializeComponent: the device and database
            // buttons are hidden and disabled, and only reading from the device stays enabled.
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.EnableToDeviceButton = false;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableButtonDataBase = false;
            this.dtgHeaderBar1.EnableButtonDevice = false;
            #endregion
            // The identification area starts unchecked; the line is set again below to the same
            // value.
            dtgHeaderBar1.CheckIdentificationButton = false;
            // Help dialog used by dtgHeaderBar1_HelpButtonClick.
            objHelp = new DlgHelp();
            // HelpRequested uses HelpEventHandler; the handler's EventArgs parameter accepts
            // HelpEventArgs, so the same method serves F1 help.
            this.HelpRequested += new HelpEventHandler(dtgHeaderBar1_HelpButtonClick);
            dtgHeaderBar1.CheckIdentificationButton = false;
            // The About menu item asks the host to open another ActiveX view through private FDT
            // items.
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(dTMAboutToolStripMenuItem_Click);
            #endregion
            // Trace marks the end of construction for log correlation with the start message
            // above.
            objDebugHelper.DTGTraceMessage(COMPONENT_NAME, Severity.L9, "End of Diagnosis Constructor");
        }

        #region IDtmActiveXControl Members

        /// <summary>
        /// Returns false on a null dtm, a failed view registration or a failed form start, and true
        /// once all setup steps have run or been queued. A NullReferenceException anywhere is
        /// turned into an error message and the close path through CloseOnError.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Only NullReferenceException is caught; other exceptions leave this method.
            try
            {
                // Without a dtm there is nothing to register with; the window stays unconfigured.
                if (dtm == null)
                {
                    return false;
                }

                // A dtm that does not implement IFDTManagerCallback gives null here, and the next
                // call throws into the catch below.
                objFDTManagerRef = dtm as IFDTManagerCallback;

                // Get the always view with static view count
                bool ret = false;
                // The always view gives access to resource strings, culture, user level and device
                // sequences for this window and its pages.
                IDTMStartAlwaysCallback always = objFDTManagerRef.FetchStartAlwaysView();
                // Stored so the culture event and every page can use it; Cleanup clears it again.
                objAlwaysView = (IAlwaysView)always;

                // Register this view with static view count
                objIView = this;
                // objIView is passed by reference, so the field is needed as a variable; on
                // failure the window is not started.
                ret = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!ret) // When registration fails, return false.
                {
                    objDebugger.DTGTraceMessage(this.Name, Severity.L3, "IDtmActiveXControl.Init failed");
                    return false;
                }

                // Get a ref. to the PI_AppletItemManager for the DTM
                objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();

                // Starts this form inside the applet item manager by its full type name; any
                // nonzero code counts as failure and Init returns false.
                GeneralCodes ec = objAppletItemManager.fncStartFormbyRef(ref objIView, "QUATAVIK.Src.Diagnosis.Diagnosis");

                // On this path the view stays registered; no cleanup is done here.
                if (ec != 0)			// Start failed.
                {
                    return false;
                }

                // The invoke id is what CloseActivex later uses to close exactly this window.
                this.strInvokeID = invokeId;
                // DTMHelper holds these three as static state, so the helper calls made by this
                // control and its pages work with this window's always view, item list and dialog
                // service.
                DTMHelper._objAlwaysView = objAlwaysView;
                // objSvItems and objDlg are set in IView.SetAppletItemManagRef; if that has not
                // yet run, the helper receives null values here.
                DTMHelper.objSvItems = objSvItems;
                DTMHelper.objDlg = objDlg;
                //
                // Register GUI objects for direct data handling via AppletItemManager.
                //
                if (this.dtgCtrlItemHandler1 != null)
                    this.dtgCtrlItemHandler1.Register(objAppletItemManager, this);

                // When called from a non-UI thread, the steps below are only queued, in this
                // order; PutItemValue then runs directly, before the queued setup has run.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RegisterSubControls));
                else
                    RegisterSubControls();


                // Each step is run directly on the UI thread or posted to it with BeginInvoke;
                // posted steps run in posting order, so the tree exists before SetInitialGUI opens
                // the first page and before CheckAccess sets the buttons.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(UpdateDisplay));
                else
                    UpdateDisplay();



                // The tree must be built before SetInitialGUI: ShowControl's font loop reads the
                // tree's group nodes.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(MakeTree));
                else
                    MakeTree();

                // Opens the overview page, which registers its cyclic objects and sets
                // NamurUpdated to 3.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(SetInitialGUI));
                else
                    SetInitialGUI();



                // CheckAccess runs after SetInitialGUI, so its button visibility overrides what
                // the overview page set for Apply.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(delegate { CheckAccess(); }));
                else
                    CheckAccess();

                // Resets NamurUpdated to 0; ShowControl later writes 3 for the overview page and 2
                // for the slot page.
                DTMHelper.PutItemValue("NamurUpdated", 0, DataType.INT32);

                // Starts the device read of diagnosis settings once the pages are registered to
                // receive item updates.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(delegate { StartUpload(); }));
                else
                    StartUpload();

                // The size is only reset on the UI thread; a call from another thread keeps the
                // current size.
                if (!this.InvokeRequired)
                    this.Size = new System.Drawing.Size(758, 644);

                // True means the setup ran or was queued; queued steps may still fail later on the
                // UI thread.
                return true;
            }
            catch (NullReferenceException nRef)
            {
                CloseOnError(nRef, "IDtmActiveXControl.Init failed");
                return false;
            }
        }


        /// <summary>
        /// Called before the host releases the control. While the overview is in simulation mode
        /// the user is told so, and after OK the pending changes are committed and simulation is
        /// switched off; the overview is then cleared and Cleanup runs. Always returns true.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {

            // Only simulation mode needs action before release; otherwise the method goes straight
            // to clearing and cleanup.
            if (diagnosisOverview1.blnSimlnMode)
            {
                // ServiceNotification makes the box appear even though the control may be in the
                // middle of being released.
                if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_INFRMN_SIMLN"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification,
                                        objAlwaysView.LoadResString("DTM_INFORMATION"), "", 0)
                                        == DialogResult.OK)
                {
                    // Pending edits are committed before simulation is switched off.
                    dtgCtrlItemHandler1.CommitDataChanges();

                    // Off the UI thread SwitchOffSimulation is only queued, so ClearAll and
                    // Cleanup below run before it.
                    if (this.InvokeRequired)
                        this.BeginInvoke(new MethodInvoker(diagnosisOverview1.SwitchOffSimulation));
                    else
                    {
                        diagnosisOverview1.SwitchOffSimulation();
                    }
                }
            }
            // ClearAll runs here and again inside Cleanup's finally block while objSvItems is
            // still set.
            diagnosisOverview1.ClearAll();
            // Cleanup guards itself with blnDisposed, so a later call does nothing.
            Cleanup();
            // The host is always told the control is ready for release.
            return true;
        }



        #endregion
        #region Header bar Events
        /// <summary>
        /// Keeps the navigation menu item in step with the header's navigation button and shows or
        /// hides the tree panel to match.
        /// </summary>
        private void dtgHeaderBar1_HideNavClick(object sender, EventArgs e)
        {
            // The header flips its own check state before raising this event, so the new state is
            // read here.
            if (this.dtgHeaderBar1.CheckNavigationButton)
            {
                // Setting CheckState rather than calling the menu handler avoids a round trip back
                // into the header button.
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// Re-reads the diagnosis settings from the device using the same sequence as StartUpload.
        /// A failed start is only logged; the window stays as it is.
        /// </summary>
        private void DtgHeaderBar1FromDeviceClick(object sender, EventArgs e)
        {
            try
            {
                // ForceSequence returns a status code; OK means the sequence was started, not that
                // it has finished.
                GeneralCodes result = objAlwaysView.ForceSequence("ReadDiagnosisSettings");
                if (result != GeneralCodes.OK)
                {
                    // Both outcomes are written through LogError, so the log entry text, not its
                    // level, tells them apart.
                    DebugTrace.LogError(COMPONENT_NAME, " Error in Starting Sequence");
                }
                else
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Started Sequence Parametrize_Upload succesfully");
                }

            }
            catch (NullReferenceException nRef)
            {
                // An uninitialised always view lands here and runs the error close path with the
                // update-failed message.
                CloseOnError(nRef, "DTM_UPDATE_FAILED");
            }
        }


        /// <summary>
        /// Opens the help file named by the item list at the page index for the user's country
        /// code. Serves the help button, the help menu and F1.
        /// </summary>
        private void dtgHeaderBar1_HelpButtonClick(object sender, EventArgs e)
        {
            try
            {
                string sHelpFile;
                // The file name comes from the item list, so help works only after
                // SetAppletItemManagRef has run; before that the NullReferenceException is logged.
                sHelpFile = objSvItems.FetchHelpFileName();
                // GetCountryCode is converted with Convert.ToInt32, so it must be a numeric value
                // or numeric text.
                this.objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), sHelpFile);
            }
            catch (NullReferenceException NullException)
            {
                // Help failures are only logged; the window stays open.
                objDebugger.DTGDebugMessage(this.Name, Severity.L3, NullException.StackTrace + NullException.Message);
            }
        }


        /// <summary>
        /// The menu item's new check state drives the header button and the tree panel; this is the
        /// reverse of dtgHeaderBar1_HideNavClick.
        /// </summary>
        void dTMNaviagationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                this.dtgHeaderBar1.CheckNavigationButton = true;
                ShowNavigation(true);
            }
            else
            {
                this.dtgHeaderBar1.CheckNavigationButton = false;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// Copies the identification menu item's check state to the header button, then recomputes
        /// the header layout from both menu items.
        /// </summary>
        void dTMIdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                this.dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                this.dtgHeaderBar1.CheckIdentificationButton = false;
            }   
            // ShowHeaderBar reads both the toolbar and identification menu items, so it runs after
            // the button is updated.
            ShowHeaderBar();
        }
        
        /// <summary>
        /// Asks the FDT frame to open the About view by writing three private items: this window's
        /// invoke id, the view's type name and the operation name. Each failed write is only
        /// logged, and the following writes still run.
        /// </summary>
        void dTMAboutToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            GeneralCodes ec;
            // The invoke id ties the request to this window.
            ec = DTMHelper.PutItemValue("&&private_FDT&&FDT_InvokeId", this.strInvokeID, DataType.VT_BSTR);
            if (ec != GeneralCodes.OK)
                objDebugger.DTGDebugMessage(this.Name,
                Severity.L3, "Updating AppletItems in PRIV_APPLETITEM_FDT_FDTINVOKEID FAILED");

            // The view to open is named by its full type name.
            ec = DTMHelper.PutItemValue("&&private_FDT&&ActiveX_Viewname", "DRAVEVIO.DTM500.Library.DTGAbout", DataType.VT_BSTR);

            if (ec != GeneralCodes.OK)
                objDebugger.DTGDebugMessage(this.Name,
                Severity.L3, "Updating AppletItems in PRIV_APPLETITEM_FDT_ACTIVEXVIEWNAME FAILED");

            // The operation item is written last, after the id and view name are in place.
            ec = DTMHelper.PutItemValue("&&private_FDT&&FDT_Operation", "IFdtActiveX::OpenActiveXControlRequest", DataType.VT_BSTR);

            if (ec != GeneralCodes.OK)
                objDebugger.DTGDebugMessage(this.Name,
                Severity.L3, "Updating AppletItems in PRIV_APPLETITEM_FDT_FDTOPERATION FAILED");
        }
        /// <summary>
        /// Discards pending edits and closes this window through the host by its invoke id.
        /// </summary>
        void dTMCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After Cleanup this field is null, so this handler expects the window to be live.
            dtgCtrlItemHandler1.DiscardDataChanges();
            objSvItems.CloseActivex(this.strInvokeID);
        }

        /// <summary>
        /// Registers a fresh print view with the item manager and shows it only if registration
        /// returned OK. A failed registration shows nothing and reports nothing.
        /// </summary>
        void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            // Starts as Error so only an explicit OK from registration shows the view.
            GeneralCodes eap = GeneralCodes.Error;

            // A new print view is created on every click.
            IView objPrintView = new DTMPrintView();
            eap = objAppletItemManager.fncRegisterView(objPrintView);
            if (eap == GeneralCodes.OK)
            {
                objPrintView.Show();
            }
        }

        void dTMToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }
        #endregion

        #region Control buttons Events

        /// <summary>
        /// Handles both Cancel (button 2) and Close (button 4), and is also the last step of
        /// CloseOnError. On the overview page in simulation the user must confirm; Yes commits,
        /// switches simulation off and closes, No keeps the window open. The overview outside
        /// simulation closes without discarding; every other page discards pending edits first.
        /// </summary>
        void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            // ShowControl stores the raw page key.
            if (strControlName == "DTM_DIAG_OVERVIEW")
            {
                // The simulation state is detected by comparing the overview's active tree label
                // with the localized simulation text, so both must come from the same culture.
                if (diagnosisOverview1.strActiveTree == objAlwaysView.LoadResString("DTM_SIMULATION"))
                {
                    // Yes/No with DefaultDesktopOnly; any answer other than Yes leaves the window
                    // open and the simulation running.
                    if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DIA_STOP_DIAG_SIMLN"), MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                           MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.DefaultDesktopOnly,
                                           objAlwaysView.LoadResString("DTM_WARNING"),
                                           "",
                                           0) == DialogResult.Yes)
                    {
                        // Edits are committed, not discarded, before simulation is switched off.
                        dtgCtrlItemHandler1.CommitDataChanges();

                        // Off the UI thread SwitchOffSimulation is only queued, so the close
                        // request below is sent before it runs.
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(diagnosisOverview1.SwitchOffSimulation));
                        else
                        {
                            diagnosisOverview1.SwitchOffSimulation();
                        }
                        // Closing uses the invoke id saved in Init.
                        objSvItems.CloseActivex(this.strInvokeID);
                    }
                }
                else
                {
                    // Outside simulation the overview closes without discarding pending edits.
                    objSvItems.CloseActivex(this.strInvokeID);
                }
            }
            else
            {
                // Other pages drop uncommitted edits before closing.
                dtgCtrlItemHandler1.DiscardDataChanges();
                objSvItems.CloseActivex(this.strInvokeID);
            }
        }

        /// <summary>
        /// Writes the current page's settings (if the page has a write action) and then closes the
        /// window.
        /// </summary>
        void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            // The sequences are only started here; closing does not wait for them to finish.
            ConditionalDownload();
            objSvItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// Writes the current page's settings and leaves the window open.
        /// </summary>
        void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            ConditionalDownload();
        }       

        /// <summary>
        /// Picks the write action for the page whose key ShowControl last stored. A key with no
        /// case here, or null before any page was shown, writes nothing.
        /// </summary>
        void ConditionalDownload()
        {
            // The keys here must match the strings set by ShowControl; the tree's group nodes
            // carry the key of the page they open.
            switch (strControlName)
            {
                // The overview writes only when a simulation change has been made.
                case "DTM_DIAG_OVERVIEW":
                    if (diagnosisOverview1.blnSetSimulationMode)
                        diagnosisOverview1.WriteSimulation();
                    break;
                // This page writes through its own method rather than a named sequence.
                case "DTM_CONFIGURATION":
                    diagConfiguration1.WriteConfiguration();
                    break;
                // NamurUpdated is reset to 0 before the NAMUR configuration download starts; this
                // case uses StartSequence while the others use ForceSequence.
                case "DIA_NECONFIG":
                    DTMHelper.PutItemValue("NamurUpdated", 0, DataType.INT32);
                    objAlwaysView.StartSequence(LORRINIA.Src.Constants.SEQUENCE_NAMURCONFIGURATION_DOWNLOAD);
                    break;
                // Each of the following cases starts one named device sequence; the returned
                // status is not checked.
                case "MAINTENANCECONTROL":
                    objAlwaysView.ForceSequence("WriteMaintenanceTimerReset");
                    break;
                case "ALARMLIMITS":
                    objAlwaysView.ForceSequence("Download_AlarmLimits");
                    break;
                case "GROUPMASKING":
                    objAlwaysView.ForceSequence("WRITEGROUPMASKING");
                    break;
                case "DIAGINTERVAL":
                    objAlwaysView.ForceSequence("WRITEDIAGINTERVAL");
                    break;
                case "DIAGNOSISSIL":
                    objAlwaysView.ForceSequence("WRITEDIAGSIL");
                    break;
                case "DIAGNOSISCOIL":
                    objAlwaysView.ForceSequence("WRITEDIAGCOIL");
                    break;
                case "DIAGNOSISGASBUBBLE":
                    objAlwaysView.ForceSequence("WRITEDIAGGASB");
                    break;
                case "DIAGNOSISTFE":
                    objAlwaysView.ForceSequence("WRITEDIAGDIAGTFE");
                    break;
                case "DIAGCONDUCTIVITY":
                    objAlwaysView.ForceSequence("WRITEDIAGDIAGTFE");
                    break;
                    
            }
        }


        #endregion

        #region radtreecontrol Events

        /// <summary>
        /// Opens the page named by the clicked node's Tag and remembers the node. Any
        /// NullReferenceException, such as a node without a Tag, is logged and the page stays as it
        /// was.
        /// </summary>
        private void radTreeView1_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // The root node carries no page; clicking it puts the selection back on the
                // previous node and opens nothing, so the shown page and the highlighted node stay
                // in step.
                if (string.Equals(e.Node.Text, "Diagnostics"))
                {
                    // If the root is clicked before any other node, lastSelectedNode is null and
                    // the exception is logged by the catch below.
                    lastSelectedNode.Selected = true;
                    return;
                }
                // The Tag holds the page key used by ShowControl and ConditionalDownload.
                String strCurrentControl = e.Node.Tag.ToString();
                
                // An empty Tag opens nothing, but the node is still remembered as the last
                // selection.
                if (!String.IsNullOrEmpty(strCurrentControl))
                    ShowControl(strCurrentControl);
                // Set only after ShowControl has run, so a later root click goes back to this
                // node.
                lastSelectedNode = e.Node;
            }
            catch (NullReferenceException NullError)
            {
                objDebugger.DTGDebugMessage(this.Name, Severity.L3, NullError.StackTrace + NullError.Message);                
            }
        }
        #endregion
        /// <summary>
        /// Forces the read of diagnosis settings; called from Init after setup. The header's From
        /// Device button starts the same sequence.
        /// </summary>
        private void StartUpload() //Sequence upload
        {
            // The returned status is ignored here, unlike in DtgHeaderBar1FromDeviceClick.
            objAlwaysView.ForceSequence("ReadDiagnosisSettings");
        }
        /// <summary>
        /// Hides all twenty pages, then shows the one matching the key, moves it to (8, 8), sets
        /// the title, help index and Apply button, and bolds the matching group node in the tree.
        /// An unknown key leaves every page hidden, the title "Diagnostics", and the help index,
        /// group name and Apply state from the previous page. A NullReferenceException closes the
        /// window through CloseOnError.
        /// </summary>
        private void ShowControl(string strCurrentControl)
        {
            try
            {
                /*make all usercontrols invissible*/
                strControlName = strCurrentControl;
                // Title starts from this prefix; a matching case appends the separator and the
                // page name, giving for example "Diagnostics" + separator + localized
                // "ALARMLIMITS" text.
                strDisplay = "Diagnostics";
                // Every page is hidden first so exactly one is visible after a known key.
                diagnosisOverview1.Visible = false;
                eventHistory1.Visible = false;
                diagnosisHistory1.Visible = false;
                diagConfiguration1.Visible = false;
                slotConfiguration1.Visible = false;
                diagnosisConfiguration1.Visible = false;
                maintenanceControl1.Visible = false;
                diagnosisEPD1.Visible = false;
                clearAlarmHistory1.Visible = false;
                groupMasking1.Visible = false;
                alarmLimits1.Visible = false;
                noiseCheck1.Visible = false;
                fingerPrint1.Visible = false;
                diagInterval1.Visible = false;
                diagCoil.Visible = false;
                diagSIL.Visible = false;
                diagGasB.Visible = false;
                diagTfe.Visible = false;
                diagCond.Visible = false;
                outputreading.Visible = false;

                // The history page gets the overview's current diagnosis data before the
                // overview's cyclic objects are unregistered below.
                diagnosisHistory1.SetDiagnosis(diagnosisOverview1.GetDiagData, diagnosisOverview1.GetCurrentDiagnostics);
                // Cyclic reads stop whenever the page changes; only the overview cases register
                // them again.
                diagnosisOverview1.UnregisterCyclicObjects();
                /* select/show usercontrol as required*/
                switch (strControlName)
                {
                    // Overview and process alarm keys share this page; these keys restart cyclic
                    // reads and set NamurUpdated to 3.
                    case "DTM_DIAG_OVERVIEW":
                    case "PROCESSALARM":
                        diagnosisOverview1.RegisterCyclicobjects();
                        diagnosisOverview1.Visible = true;

                        // All pages sit far to the right in the designer layout, so placing them
                        // at (8, 8) is what brings the shown one into view inside the scrolling
                        // panel.
                        diagnosisOverview1.Location = new System.Drawing.Point(8, 8);
                        DTMHelper.PutItemValue("NamurUpdated", 3, DataType.INT32);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DTM_DIAG_OVERVIEW");
                        // intHelpIndex is what IContextHelp.ContextHelpID returns while this page
                        // is shown.
                        intHelpIndex = 1080;
                        // strSubNodeName decides which of the five group nodes is bolded after the
                        // switch.
                        strSubNodeName = "Process Alarm";
                        // ShowButton3 and Button3Enabled control the Apply button; pages that only
                        // display data turn it off.
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    case "DTM_CONFIGURATION":
                        diagConfiguration1.Visible = true;
                        diagConfiguration1.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DTM_CONFIGURATION");
                        intHelpIndex = 1085;
                        strSubNodeName = "Process Alarm";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    case "DTM_EVENTHISTORY":
                        eventHistory1.Visible = true;
                        eventHistory1.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DTM_EVENTHISTORY");
                        intHelpIndex = 1083;
                        strSubNodeName = "Process Alarm";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    case "DTM_DIAGHISTORY":
                        diagnosisHistory1.Visible = true;
                        diagnosisHistory1.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DTM_DIAGHISTORY");
                        intHelpIndex = 1084;
                        strSubNodeName = "Process Alarm";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    // The slot configuration page writes 2 to NamurUpdated; ConditionalDownload
                    // resets it to 0 before its download.
                    case "DIA_NECONFIG":
                        slotConfiguration1.Visible = true;
                        slotConfiguration1.Location = new System.Drawing.Point(8, 8);
                        DTMHelper.PutItemValue("NamurUpdated", 2, DataType.INT32);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DIA_NECONFIG");
                        intHelpIndex = 1011;
                        strSubNodeName = "Process Alarm";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    // Two keys lead to this page; only "DIAGVALUES" is used as the title resource.
                    case "DIAGNOSIS_VALUES":
                    case "DIAGVALUES":
                        diagnosisConfiguration1.Visible = true;
                        diagnosisConfiguration1.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DIAGVALUES");
                        intHelpIndex = 1100;
                        strSubNodeName = "Diagnostics Values";
                        // Read-only pages hide Apply; OK and Cancel are left as they are.
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;
                    // Both key spellings open the maintenance page; the title resource uses the
                    // spelling without underscore.
                    case "MAINTENANCE_CONTROL":
                    case "MAINTENANCECONTROL":
                        maintenanceControl1.Visible = true;
                        maintenanceControl1.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("MAINTENANCECONTROL");
                        intHelpIndex = 1099;
                        strSubNodeName = "Maintenance Control";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    case "CLEARALARMHISTORY":
                        clearAlarmHistory1.Visible = true;
                        clearAlarmHistory1.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("CLEARALARMHISTORY");
                        intHelpIndex = 1086;
                        strSubNodeName = "Process Alarm";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    // Both key spellings open the EPD page, titled from "DIAGNOSISEPD".
                    case "DIAGNOSTICSD":
                    case "DIAGNOSISEPD":
                        diagnosisEPD1.Visible = true;
                        diagnosisEPD1.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DIAGNOSISEPD");
                        intHelpIndex = 1090;
                        strSubNodeName = "Diagnostics Control";
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;
                    case "GROUPMASKING":
                        groupMasking1.Visible = true;
                        groupMasking1.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("GROUPMASKING");
                        intHelpIndex = 1087;
                        strSubNodeName = "Process Alarm";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    case "ALARMLIMITS":
                        alarmLimits1.Visible = true;
                        alarmLimits1.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("ALARMLIMITS");
                        intHelpIndex = 1088;
                        strSubNodeName = "Process Alarm";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    case "NOISECHECK":
                        noiseCheck1.Visible = true;
                        noiseCheck1.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("NOISECHECK");
                        intHelpIndex = 1091;
                        strSubNodeName = "Diagnostics Control";
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;
                    case "FINGERPRINTS":
                        fingerPrint1.Visible = true;
                        fingerPrint1.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("FINGERPRINTS");
                        intHelpIndex = 1092;
                        strSubNodeName = "Diagnostics Control";
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;
                    case "DIAGINTERVAL":
                        diagInterval1.Visible = true;
                        diagInterval1.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DIAGINTERVAL");
                        intHelpIndex = 1093;
                        strSubNodeName = "Diagnostics Control";
                        dtgButtonControl1.ShowButton3 = true;
                        dtgButtonControl1.Button3Enabled = true;
                        break;
                    // Title resources for this and the next three cases use mixed-case keys,
                    // unlike the page keys.
                    case "DIAGNOSISSIL":
                        diagSIL.Visible = true;
                        diagSIL.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DiagnosisSIL");
                        intHelpIndex = 1094;
                        strSubNodeName = "Diagnostics Control";
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;
                    case "DIAGNOSISCOIL":
                        diagCoil.Visible = true;
                        diagCoil.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DiagnosisCoil");
                        intHelpIndex = 1095;
                        strSubNodeName = "Diagnostics Control";
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;
                    case "DIAGNOSISGASBUBBLE":
                        diagGasB.Visible = true;
                        diagGasB.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DiagnosisGasBubble");
                        intHelpIndex = 1096;
                        strSubNodeName = "Diagnostics Control";
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;
                    case "DIAGNOSISTFE":
                        diagTfe.Visible = true;
                        diagTfe.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DiagnosisTFE");
                        intHelpIndex = 1097;
                        strSubNodeName = "Diagnostics Control";
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;
                    case "DIAGCONDUCTIVITY":
                        diagCond.Visible = true;
                        diagCond.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DIAGCONDUCTIVITY");
                        intHelpIndex = 1098;
                        strSubNodeName = "Diagnostics Conductivity";
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;
                    // Both key spellings open the output page; it shares help index 1011 with the
                    // slot page.
                    case "OUTPUT_READING":
                    case "OUTPUTREADING":
                        outputreading.Visible = true;
                        outputreading.Location = new System.Drawing.Point(8, 8);
                        strDisplay = strDisplay + objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("OUTPUTREADING");
                        intHelpIndex = 1011;
                        strSubNodeName = "Output Readings";
                        dtgButtonControl1.ShowButton3 = false;
                        dtgButtonControl1.Button3Enabled = false;
                        break;
                }
                // Without OK (an Operator, or a locked view: CheckAccess, ApplyUserAccess) no page
                // brings Apply back.
                if (!dtgButtonControl1.ShowButton1)
                    dtgButtonControl1.ShowButton3 = false;
                // The loop body ends in break, so it runs once if the root has any group node and
                // the iteration variable is not used. It assumes the root has at least five group
                // nodes in the fixed order Process Alarm, Diagnostics Control, Maintenance
                // Control, Diagnostics Values, Output Readings.
                foreach (RadTreeNode Node in this.radTreeView1.Nodes[0].Nodes)
                {
                    // Example: "Process Alarm" bolds group 0 and sets groups 1 to 4 to regular.
                    if (strSubNodeName == "Process Alarm")
                    {
                        // A new Font is created for each node on every page change, derived from
                        // the control's font.
                        this.radTreeView1.Nodes[0].Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
                        this.radTreeView1.Nodes[0].Nodes[1].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[2].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[3].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[4].Font = new Font(this.Font, FontStyle.Regular);
                    }
                    else if (strSubNodeName == "Diagnostics Control")
                    {
                        this.radTreeView1.Nodes[0].Nodes[0].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[1].Font = new Font(this.Font, FontStyle.Bold);
                        this.radTreeView1.Nodes[0].Nodes[2].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[3].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[4].Font = new Font(this.Font, FontStyle.Regular);
                    }
                    else if (strSubNodeName == "Maintenance Control")
                    {
                        this.radTreeView1.Nodes[0].Nodes[0].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[1].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[2].Font = new Font(this.Font, FontStyle.Bold);
                        this.radTreeView1.Nodes[0].Nodes[3].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[4].Font = new Font(this.Font, FontStyle.Regular);
                    }
                    else if (strSubNodeName == "Diagnostics Values")
                    {
                        this.radTreeView1.Nodes[0].Nodes[0].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[1].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[2].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[3].Font = new Font(this.Font, FontStyle.Bold);
                        this.radTreeView1.Nodes[0].Nodes[4].Font = new Font(this.Font, FontStyle.Regular);
                    }
                    else if (strSubNodeName == "Output Readings")
                    {
                        this.radTreeView1.Nodes[0].Nodes[0].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[1].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[2].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[3].Font = new Font(this.Font, FontStyle.Regular);
                        this.radTreeView1.Nodes[0].Nodes[4].Font = new Font(this.Font, FontStyle.Bold);
                    }
                    // Forces the tree to relayout so the font changes show at once.
                    this.radTreeView1.InvalidateLayout(); 
                    break;
                }

                // The label shows the composed title; an unknown key leaves just "Diagnostics".
                this.lblWindowName.Text = strDisplay;
            }
            catch (NullReferenceException NullException)
            {
                CloseOnError(NullException);
            }
        }

        /// <summary>
        /// Sets buttons and header items from the FDT lock flag and the user level, then passes the
        /// lock flag to four pages. Maintenance or specialist without lock gets OK, Cancel and
        /// Apply; an operator, or any defined level while locked, gets only Close with save and
        /// print disabled; an undefined level gets only Close with save, print and device disabled.
        /// </summary>
        private void ApplyUserAccess()
        {
            // Reads the lock flag again from the item list into blnFdtLocked, replacing the value
            // NotifyChanged just parsed.
            DTMHelper.GetItemBooleanValue("&&private_Fdt&&Locked", false, out blnFdtLocked);

            // Print is enabled first; the two restricted branches disable it again.
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled        = true;     

            // Only an unlocked maintenance or specialist user gets the edit buttons; Close is
            // hidden because Cancel closes as well.
            if (!blnFdtLocked && (objAlwaysView.UserLevel == SV4USER.DTM_AUTHMAINTENENCELEVEL || objAlwaysView.UserLevel == SV4USER.DTM_AUTHSPECIALISTLEVEL))
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
            }
            else if (objAlwaysView.UserLevel == SV4USER.DTM_AUTHOPERATORLEVEL || (blnFdtLocked && (objAlwaysView.UserLevel != SV4USER.DTM_AUTHUNDEFINED)))
            {
                // Reached by an operator, locked or not, or by any defined level while locked;
                // locked with an undefined level goes to the last branch.
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;
                dtgButtonControl1.Button4Enabled = true;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                // The device button stays enabled only for an unlocked operator.
                dtgHeaderBar1.EnableButtonDevice = !blnFdtLocked;
                dtgHeaderBar1.EnableToDeviceButton = false;  
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
            }
            else if(objAlwaysView.UserLevel == SV4USER.DTM_AUTHUNDEFINED)    
            {
                // An undefined user level loses every edit and device action.
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;
                dtgButtonControl1.Button4Enabled = true;
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.EnableButtonDevice = false;
                dtgHeaderBar1.EnableToDeviceButton = false;                
            }

            // Each of these pages applies the lock flag to its own controls; other pages receive
            // nothing here.
            diagnosisHistory1.ApplyUserAccess(blnFdtLocked);
            diagConfiguration1.ApplyUserAccess(blnFdtLocked);
            diagnosisOverview1.ApplyUserAccess(blnFdtLocked);
            eventHistory1.ApplyUserAccess(blnFdtLocked);
        }
        #region Header bar
        /// <summary>
        /// Collapsing the split container's first panel hides the navigation tree and gives the
        /// page area the full width.
        /// </summary>
        private void ShowNavigation(bool Show)
        {
            if (!Show)
                this.splitContainer1.Panel1Collapsed = true;
            else
                this.splitContainer1.Panel1Collapsed = false;

        }

        /// <summary>
        /// Maps the toolbar and identification menu check states to a header layout. Toolbar and
        /// identification both checked sets ShowMenuAndIdent false; toolbar only sets
        /// ShowMenuAndTool true; neither sets ShowOnlyMenuBar true; identification only sets
        /// ShowMenuAndIdent true.
        /// </summary>
        private void ShowHeaderBar()
        {
            // Only one header property is set per call; the header bar itself decides how the
            // properties combine.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                else
                    dtgHeaderBar1.ShowMenuAndTool = true;
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                else
                    dtgHeaderBar1.ShowMenuAndIdent = true;
            }
        }
        #endregion
        /// <summary>
        /// Check access for control buttons
        /// </summary>
        private void CheckAccess()
        {
            // The lock status comes from the always view here, while ApplyUserAccess reads the
            // lock item; any level other than specialist or maintenance counts as restricted,
            // including undefined.
            if (objAlwaysView.GetFDTLockStatus || (objAlwaysView.UserLevel != SV4USER.DTM_AUTHSPECIALISTLEVEL &&
                objAlwaysView.UserLevel != SV4USER.DTM_AUTHMAINTENENCELEVEL))
            {
                // Restricted users see only Close, and Close is enabled.
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;
                dtgButtonControl1.Button4Enabled=true;
            }
            else
            {
                // Close is hidden and disabled because Cancel also closes the window.
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button4Enabled = false;
            }
        }

        #region SV item eventhandlers

        /// <summary>
        /// Raised by the always view when the frame culture changes; refreshes the localized texts
        /// on the UI thread.
        /// </summary>
        void objAlwaysView_FrameCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(delegate { UpdateDisplay(); }));
            else
                UpdateDisplay();
        }

        /// <summary>
        /// Reloads localized strings on nine pages; the other pages are not refreshed here. Also
        /// called once from Init after the pages receive the always view.
        /// </summary>
        private void UpdateDisplay()
        {
            // Five pages refresh through RefreshStrings and four through RefreshUI.
            diagnosisOverview1.RefreshStrings();
            eventHistory1.RefreshStrings();
            diagnosisHistory1.RefreshStrings();
            slotConfiguration1.RefreshStrings();
            diagConfiguration1.RefreshStrings();
            diagnosisConfiguration1.RefreshUI();
            maintenanceControl1.RefreshUI();
            outputreading.RefreshUI();
            diagnosisEPD1.RefreshUI();
        }
        #endregion

        /// <summary>
        /// Releases this control once: unsubscribes the culture event, unregisters the item handler
        /// and page resources, then in the finally block unregisters three views and disposes the
        /// item list. A second call returns early; the finally block still runs then, but
        /// objSvItems is already null so it does nothing.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // blnDisposed makes the body run only on the first call.
                if (blnDisposed)
                    return;

                // Must run before objAlwaysView is cleared below; removing a new delegate for the
                // same method detaches the one added in RegisterSubControls.
                objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgsEventArgs>(objAlwaysView_FrameCultureChanged);

                // Unregisters the GUI items registered in Init before the field is cleared.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                objFDTManagerRef = null;
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                // Set before the page cleanups, so an exception in one of them still marks the
                // control as released.
                blnDisposed = true;
                // A NullReferenceException in any page cleanup skips the remaining ones; the
                // finally block below still runs.
                diagnosisOverview1.CleanUp();
                diagnosisHistory1.CleanUP();
                eventHistory1.CleanUP();
                slotConfiguration1.CleanUp();
                diagnosisEPD1.Cleanup();
                diagTfe.Cleanup();
                noiseCheck1.Cleanup();
                diagGasB.Cleanup();
                fingerPrint1.Cleanup();

            }
            catch (NullReferenceException NullEx)
            {
                objDebugger.DTGDebugMessage(this.Name, Severity.L3, NullEx.StackTrace + NullEx.Message);
            }
            finally
            {
                // Runs even when the try block threw or returned, as long as the item list still
                // exists.
                if (objSvItems != null)
                {
                    // The overview is cleared before it is unregistered from the item manager.
                    diagnosisOverview1.ClearAll();

                    // Unregisters the overview, the configuration page and this control through
                    // the item list's manager before the list is disposed.
                    this.objSvItems.AppletItemManager.fncUnRegisterView(diagnosisOverview1);
                    this.objSvItems.AppletItemManager.fncUnRegisterView(diagConfiguration1);
                    this.objSvItems.AppletItemManager.fncUnRegisterView(this);
                    // The list is disposed and cleared, so NotifyChanged returns Error for any
                    // later notification.
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Gives the pages the always view, registers ten of them with the item manager for item
        /// notifications, and subscribes to culture changes. Runs from Init before the tree is
        /// built and the first page is shown.
        /// </summary>
        private void RegisterSubControls()
        {
            // Five pages take the always view through SetAlwaysViewObject and fourteen through
            // SetStartAlwView.
            diagnosisOverview1.SetAlwaysViewObject(objAlwaysView);
            diagnosisHistory1.SetAlwaysViewObject(objAlwaysView);
            eventHistory1.SetAlwaysViewObject(objAlwaysView);
            slotConfiguration1.SetAlwaysViewObject(objAlwaysView);
            diagConfiguration1.SetAlwaysViewObject(objAlwaysView);
            diagnosisConfiguration1.SetStartAlwView(objAlwaysView);
            maintenanceControl1.SetStartAlwView(objAlwaysView);
            outputreading.SetStartAlwView(objAlwaysView);
            diagSIL.SetStartAlwView(objAlwaysView);
            diagCoil.SetStartAlwView(objAlwaysView);
            diagGasB.SetStartAlwView(objAlwaysView);
            diagTfe.SetStartAlwView(objAlwaysView);
            diagnosisEPD1.SetStartAlwView(objAlwaysView);
            clearAlarmHistory1.SetStartAlwView(objAlwaysView);
            groupMasking1.SetStartAlwView(objAlwaysView);
            alarmLimits1.SetStartAlwView(objAlwaysView);
            noiseCheck1.SetStartAlwView(objAlwaysView);
            fingerPrint1.SetStartAlwView(objAlwaysView);
            diagCond.SetStartAlwView(objAlwaysView);

            // Only these views get item notifications; the other pages are given the always view
            // and nothing else. Cleanup unregisters the overview, the configuration page and this
            // control, and has the adjust pages release themselves.
            objAppletItemManager.fncRegisterView(diagnosisOverview1);
            objAppletItemManager.fncRegisterView(diagConfiguration1);
            
            
            objAppletItemManager.fncRegisterView(diagnosisConfiguration1);
            objAppletItemManager.fncRegisterView(diagnosisEPD1);
            objAppletItemManager.fncRegisterView(noiseCheck1);
            objAppletItemManager.fncRegisterView(fingerPrint1);
            objAppletItemManager.fncRegisterView(diagTfe);
            objAppletItemManager.fncRegisterView(diagGasB);
            objAppletItemManager.fncRegisterView(outputreading);
            objAppletItemManager.fncRegisterView(diagCoil);
            // Subscribed last; Cleanup removes this same handler.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_FrameCultureChanged);
        }

        /// <summary>
        /// Reads five device items, builds the navigation tree under a "Diagnostics" root and hides
        /// child nodes of the second group by transmitter type and enabled features. Any
        /// NullReferenceException is logged, and the tree stays as built so far.
        /// </summary>
        private void MakeTree()
        {
            try
            {
                // Each value is read with GetUIntObjectValue; iBatchCalcs is read but no node
                // depends on it below.
                uint tableType = 0,
                    iBatchCalcs = 0,
                    iTFE = 0, 
                    iExpet = 0,
                    iSIL = 0;

                tableType = DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType",
                                                                    false);
                iBatchCalcs = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BatchFlowEnabledState", false);
                iTFE = DTMHelper.GetUIntObjectValue("PrimaryCalcs_EPTF_TFElectrodeAvailable", false);
                iExpet = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState", false);
                iSIL = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_SILEnabledState", false);
                
                // The root text "Diagnostics" must match the root check in
                // radTreeView1_NodeMouseUp.
                DTMHelper.MakeTree(ref radTreeView1, "Diagnostics");
                                                
                // Navigation stays disabled unless the root has group nodes.
                dtgHeaderBar1.EnableNavigationButton = false;

                // An empty tree ends here with the navigation panel still collapsed.
                if (this.radTreeView1.Nodes.Count == 0)
                    return;
                // With at least one group the root is bolded, the first group selected, the panel
                // shown and every node expanded.
                if (this.radTreeView1.Nodes[0].Nodes.Count > 0)
                {
                    this.radTreeView1.Nodes[0].Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
                    this.radTreeView1.Nodes[0].Nodes[0].Selected = true;
                    dtgHeaderBar1.EnableNavigationButton = true;
                    splitContainer1.Panel1Collapsed = false;
                    radTreeView1.ExpandAll();
                }
                // Transmitter type 4 or 5 hides children 4 to 8 of group 1 whatever the other
                // flags are; this assumes group 1 has at least nine children.
                if (tableType == 4 || tableType == 5)
                {
                    this.radTreeView1.Nodes[0].Nodes[1].Nodes[5].Visible = false;
                    this.radTreeView1.Nodes[0].Nodes[1].Nodes[4].Visible = false;
                    this.radTreeView1.Nodes[0].Nodes[1].Nodes[7].Visible = false;
                    this.radTreeView1.Nodes[0].Nodes[1].Nodes[6].Visible = false; 
                    this.radTreeView1.Nodes[0].Nodes[1].Nodes[8].Visible = false;
                    
                }
                else
                {
                    // For other types each flag hides its own nodes. Example: tableType 3, iSIL 0,
                    // iTFE 1, iExpet 0 hides children 4, 6 and 8, and leaves 5 and 7 visible.
                    if (iSIL == 0)
                    {
                        this.radTreeView1.Nodes[0].Nodes[1].Nodes[4].Visible = false;
                    }
                    if (iTFE == 0)
                    {
                        this.radTreeView1.Nodes[0].Nodes[1].Nodes[7].Visible = false;
                    }
                    // The expert flag controls two nodes, 6 and 8.
                    if (iExpet == 0)
                    {
                        this.radTreeView1.Nodes[0].Nodes[1].Nodes[6].Visible = false;
                        this.radTreeView1.Nodes[0].Nodes[1].Nodes[8].Visible = false;
                    }
                }
            }
            catch (System.NullReferenceException nRef)//logging purpose
            {
                // Logged through DebugTrace, not shown to the user.
                DebugTrace.LogError(COMPONENT_NAME, "Exception in maketree");
                DebugTrace.LogError(COMPONENT_NAME, "Exception:" + nRef.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + nRef.StackTrace);
            }
        }

        /// <summary>
        /// Holds only an empty try block; its catch writes the same log lines as MakeTree's
        /// handler.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
            }
            catch (System.NullReferenceException nRef)//logging purpose
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in RegisterEvent");
                DebugTrace.LogError(COMPONENT_NAME, "Exception:" + nRef.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + nRef.StackTrace);
            }
        }

        /// <summary>
        /// Opens the overview page; Init runs it after MakeTree so the tree nodes that ShowControl
        /// bolds exist.
        /// </summary>
        private void SetInitialGUI()
        {
            ShowControl("DTM_DIAG_OVERVIEW");
        }


        /// <summary>
        /// Sets Enabled on a node and, recursively, on every node below it. Nodes without children
        /// are also collapsed; nodes with children keep their expand state.
        /// </summary>
        private void EnableDisableNodes(RadTreeNode rTNode, bool action)
        {
            // The node itself changes before its children, so a parent and its subtree end up with
            // the same state.
            rTNode.Enabled = action;
            if (rTNode.Nodes.Count > 0)
            {
                foreach (RadTreeNode rTChildNode in rTNode.Nodes)
                {
                    EnableDisableNodes(rTChildNode, action);
                }
            }
            else
                rTNode.Collapse();

        }





        /// <summary>
        /// Shows a localized error with the given message key, runs the Cancel path to close the
        /// window and then logs the exception. The Cancel path may still ask for confirmation when
        /// the overview is in simulation.
        /// </summary>
        private void CloseOnError(System.Exception ex, string messageID)
        {
            // The dialog uses objDlg and objAlwaysView, so both must be set for the message to
            // appear.
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_DIAGNOSIS") , SeverityLevel.L2,
            objAlwaysView.LoadResString(messageID));

            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            objDebugger.DTGDebugMessage(this.Name, Severity.L3, ex.Message + ex.StackTrace);
        }

        /// <summary>
        /// Same as the overload above but always uses the fatal-error message, and logs before
        /// running the Cancel path.
        /// </summary>
        private void CloseOnError(System.Exception ex)
        {
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_DIAGNOSIS"), SeverityLevel.L2,
            objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            objDebugger.DTGDebugMessage(this.Name, Severity.L3, ex.Message + ex.StackTrace);
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
        }
        #region IView Members

        /// <summary>
        /// Destroy needs no work here; Cleanup does the release.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide, like Show below, always reports OK without changing the control.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Reacts to item changes: connection state enables or disables the whole control, either
        /// release item set true closes the window, and the lock item reapplies user access. A
        /// missing item list or an unknown handle returns Error; any exception while handling is
        /// swallowed and reported as OK, as are items with no case here.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            ViewResult res = ViewResult.OK;
            try
            {
                // After Cleanup disposes the item list this check turns every later notification
                // into Error.
                if (objSvItems == null)
                {
                    objDebugger.DTGTraceMessage(this.Name, Severity.L3, "Failed to retrieve any items using DTGSVItems");
                    return ViewResult.Error;
                }
                // The handle identifies one registered item; its name selects the case below.
                DTGSVItem objSVItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSVItem == null)
                {
                    objDebugger.DTGTraceMessage(this.Name, Severity.L3, "Failed to retrieve any items using DTGSVItem");
                    return ViewResult.Error;
                }
                // Verbose trace of every notified item name.
                objDebugger.DTGTraceMessage(this.Name, Severity.L9, "Object called is  : " + objSVItem.ItemName);

                switch (objSVItem.ItemName)
                {
                    case "&&private&&Connect":
                        {
                            int connectState = 0;
                            // Reads the value as an integer and casts it to ConnectState; any
                            // value other than Connected disables the control.
                            objSvItems.GetItemCurrentUIntValue("&&private&&Connect", ref connectState);

                            ConnectState connect_state = (ConnectState)connectState;
                            if (connect_state == DRAVEVIO.DTM500.Library.ConnectState.Connected)
                            {
                                blnConnected = true;
                            }
                            else
                            {
                                blnConnected = false;
                            }

                            // The delegate reads blnConnected when it runs, so a later change
                            // before the queued call runs is what gets applied.
                            if (this.InvokeRequired)
                                this.BeginInvoke(new MethodInvoker(delegate { this.Enabled = blnConnected; }));
                            else
                            {
                                this.Enabled = blnConnected;
                            }

                            break;
                        }

                    // Each release item reads its own value, so either one set true closes the
                    // window.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            bool blnValue = false;

                            objSvItems.GetItemCurrentBoolValue(objSVItem.ItemName,
                                ref blnValue);

                            #region code for cleanup here
                            // Only a true value closes the window; false leaves it open.
                            if (blnValue)
                            {
                                objSvItems.CloseActivex(this.strInvokeID);
                            }
                            #endregion
                            break;
                        }

                    case "&&private_Fdt&&Locked":
                        // Parsed with the frame culture's number format; ApplyUserAccess then
                        // reads the item again and overwrites this value.
                        blnFdtLocked = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                                                          objAlwaysView.CurrentFrameCulture.NumberFormat);

                        // Access changes touch controls, so they run on the UI thread.
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(ApplyUserAccess));
                        else
                        {
                            ApplyUserAccess();
                        }

                        break;
                }
                // OK is returned even when a case found nothing to do.
                res = ViewResult.OK;
            }
            catch (Exception)
            {
                // Every exception is swallowed here, so the host never sees a handling failure.
                res = ViewResult.OK;
            }
            return res;
        }

        /// <summary>
        /// Called by the host with the item manager and view handle. Creates the item list shared
        /// with DTMHelper and two pages, registers the FDT items and nine event items, and connects
        /// if not already connected. Returns Error if the FDT items fail or any single registration
        /// fails; the later registrations still run.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager
            clsAppletItemManager)
        {
            try
            {
                bool blnReturn = true;
                // This manager reference is replaced again in Init by the one fetched from the FDT
                // manager.
                objAppletItemManager = clsAppletItemManager;
                // The item list is bound to this view's handle; NotifyChanged and Cleanup depend
                // on it.
                this.objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // Shared dialog instance used for all message boxes in this control.
                objDlg = Dlg.GetInstance;
                DTMHelper.objSvItems = objSvItems;
                // Only these two pages get the dialog service here.
                diagnosisHistory1.SetDLG(objDlg);
                eventHistory1.SetItems(objSvItems,objDlg);
                // Without the FDT items nothing else is registered and Error is returned at once.
                if (!objSvItems.RegisterFDTItems())
                    return ViewResult.Error;
                //Register objects for notification
                if (objSvItems.Register(DataTypeId.VT_UI4,
                                      "&&private&&Connect",
                                      false,
                                      DTGSVItemType.EventItem) == null)
                {
                    // Each failed registration is logged and marks the result as Error, but the
                    // remaining items are still registered.
                    objDebugger.DTGDebugMessage(this.Name, Severity.L3, "PRIV_APPLETITEM_CONNECT registration failed");
                    blnReturn = false;
                }
                if (null == (objSvItems.Register(DataTypeId.VT_BOOL,
                                    "&&private&&PreparetoReleaseComm",
                                    false,
                                    DTGSVItemType.EventItem)))
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.L3, "PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM registration failed");
                    blnReturn = false;
                }

                if (objSvItems.Register(DataTypeId.VT_BOOL,
                                      "&&private&&PreparetoRelease",
                                      false,
                                      DTGSVItemType.EventItem) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.L3, "PRIV_APPLETITEM_PREPARE_TO_RELEASE registration failed");
                    blnReturn = false;
                }

                if (objSvItems.Register(DataTypeId.VT_BOOL,
                                       "&&private_Fdt&&Locked",
                                       false,
                                       DTGSVItemType.EventItem) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.L3,
                    "Failed to Register" + "&&private_Fdt&&Locked");

                    blnReturn = false;
                }

                // The next five items are the device values that MakeTree reads to shape the tree.
                if (objSvItems.Register(DataTypeId.VT_BOOL,
                                           "PhysicalBlockFEB_transmType",
                                            false,
                                            DTGSVItemType.EventItem) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.L3,
                                 "Failed to Register" + "PhysicalBlockFEB_transmType");

                    blnReturn = false;
                }
                if (objSvItems.Register(DataTypeId.VT_BOOL,
                                           "PrimaryCalcs_HASH_BatchFlowEnabledState",
                                            false,
                                            DTGSVItemType.EventItem) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.L3,
                                 "Failed to Register" + "PrimaryCalcs_HASH_BatchFlowEnabledState");

                    blnReturn = false;
                }
                if (objSvItems.Register(DataTypeId.VT_BOOL,
                                           "PrimaryCalcs_EPTF_TFElectrodeAvailable",
                                            false,
                                            DTGSVItemType.EventItem) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.L3,
                                 "Failed to Register" + "PrimaryCalcs_EPTF_TFElectrodeAvailable");

                    blnReturn = false;
                }
                if (objSvItems.Register(DataTypeId.VT_BOOL,
                                           "PrimaryCalcs_HASH_ExpertDiagnosisEnabledState",
                                            false,
                                            DTGSVItemType.EventItem) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.L3,
                                 "Failed to Register" + "PrimaryCalcs_HASH_ExpertDiagnosisEnabledState");

                    blnReturn = false;
                }
                if (objSvItems.Register(DataTypeId.VT_BOOL,
                                           "PrimaryCalcs_HASH_SILEnabledState",
                                            false,
                                            DTGSVItemType.EventItem) == null)
                {
                    objDebugger.DTGDebugMessage(this.Name, Severity.L3,
                                 "Failed to Register" + "PrimaryCalcs_HASH_SILEnabledState");

                    blnReturn = false;
                }

                // Connects only if NotifyChanged has not yet reported a connection; the empty
                // argument is passed as given.
                if (!blnConnected)
                    objSvItems.Connect("");

                // The result reflects all nine registrations together.
                if (blnReturn)
                    return ViewResult.OK;
                else
                    return ViewResult.Error;
            }
            catch (NullReferenceException nRef)
            {
                // A NullReferenceException during setup returns Error; whatever was created before
                // it stays in place.
                objDebugger.DTGDebugMessage(this.Name, Severity.L3, nRef.Message + nRef.StackTrace);
                return ViewResult.Error;
            }
        }

        

        /// <summary>
        /// Show needs no work; visibility is handled by the host.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }


        #endregion

        #region IResource Members

        /// <summary>
        /// Falls back to returning the resource id itself before Init or after Cleanup, so callers
        /// always get text.
        /// </summary>
        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return ResourceId;

            // Otherwise resolution is passed on to the always view.
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// Only setting true changes anything: the status bar is hidden, the header is reduced to
        /// its toolbar with only the From Device button visible, and the menu strip is emptied.
        /// Setting false leaves the header as it is.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                    this.dtgStatusBar1.Visible = false;
                    // The status bar's Tag is set to 2.
                    this.dtgStatusBar1.Tag = 2;
                    this.dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.CheckNavigationButton = false;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    // Clearing the menu strip removes every header menu item, including the ones
                    // wired in the constructor.
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                    this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
                    this.dtgHeaderBar1.VisibleButtonFromDevice = true;
                    this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
                    this.dtgHeaderBar1.VisibleButtonToDevice = false;
                    this.dtgHeaderBar1.VisibleSepratorFirst = false;
                    this.dtgHeaderBar1.VisibleSepratorSecond = false;
                }
            }
        }

        /// <summary>
        /// Forwards audit trail entries to the FDT manager; objFDTManagerRef is set in Init and
        /// cleared in Cleanup, so calls outside that window throw.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            this.objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }


        /// <summary>
        /// Parameter data states are ignored by this view.
        /// </summary>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        /// <summary>
        /// Returns null before Init or after Cleanup; otherwise the always view resolves the image.
        /// </summary>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;

            return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        /// <summary>
        /// Same fallback as GetImageFromResource: null when no always view is set.
        /// </summary>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;

            return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// No easy-setup behaviour is implemented for this view.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// Leaves the ref arguments unchanged, so the caller keeps its own values.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }

        #endregion IResource Members

        #region IContextHelp Members

        /// <summary>
        /// Returns the help index of the page last shown by ShowControl; it is 0 until a known page
        /// key has been shown.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return this.intHelpIndex;
            }
        }

        #endregion IContextHelp Members



        /// <summary>
        /// Shared by every instance; used for the debug messages throughout this control.
        /// </summary>
        internal static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        #region private variables

        #region private constants
        /// <summary>
        /// Prefix for DebugTrace and trace messages written by this component.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM Mag_IF HART -> Diagnosis";
        #endregion private constants

        #region Private data members
        /// <summary>
        /// Created in IView.SetAppletItemManagRef, disposed and cleared in Cleanup; null means the
        /// view is not, or no longer, registered.
        /// </summary>
        private DTGSVItems objSvItems = null;
        /// <summary>
        /// Set in Init from the dtm argument and cleared in Cleanup.
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef = null;
        /// <summary>
        /// Assigned in SetAppletItemManagRef and replaced in Init; used to register pages and the
        /// print view.
        /// </summary>
        private IAppletItemManager objAppletItemManager = null;
        /// <summary>
        /// Set once in the constructor from the shared instance.
        /// </summary>
        private readonly DTGDebuggerHelper objDebugHelper = null;
        /// <summary>
        /// Set in Init and cleared in Cleanup; most handlers assume it is set.
        /// </summary>
        private IAlwaysView objAlwaysView = null;
        private IDlg objDlg = null;
        /// <summary>
        /// Holds this control so it can be passed by reference during registration and form start.
        /// </summary>
        private IView objIView = null;
        private IDlgHelp objHelp = null;

        /// <summary>
        /// Set in Init; every CloseActivex call uses it to close this window.
        /// </summary>
        private string strInvokeID = null;
        /// <summary>
        /// Makes Cleanup run its body only once.
        /// </summary>
        private bool blnDisposed = false;
        /// <summary>
        /// Raw page key from the last ShowControl call; read by Cancel and ConditionalDownload.
        /// </summary>
        private string strControlName = null;
        /// <summary>
        /// Group name that picks which group node is bolded.
        /// </summary>
        private string strSubNodeName=null;
        /// <summary>
        /// Title built by ShowControl for lblWindowName.
        /// </summary>
        private string strDisplay = null;
        /// <summary>
        /// Updated from the connect item in NotifyChanged; decides whether SetAppletItemManagRef
        /// calls Connect.
        /// </summary>
        private bool blnConnected = false;
        /// <summary>
        /// Node the selection returns to when the root is clicked; null until a non-root node is
        /// clicked.
        /// </summary>
        private RadTreeNode lastSelectedNode = null;
        /// <summary>
        /// Help page index returned by IContextHelp.ContextHelpID.
        /// </summary>
        private int intHelpIndex;
        private IAsyncResult objAsyncRestult;
        /// <summary>
        /// Lock flag set in NotifyChanged and re-read in ApplyUserAccess.
        /// </summary>
        private bool blnFdtLocked = false;
     
        #endregion

        List<string> lsttreeNodes = new List<string>(); 

        #endregion
    }
}
