#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using LORRINIA.Src;

#endregion

namespace QUATAVIK.Src.Simulation
{
	/// <summary>
	/// FDT Host Activation of Simulation For Promag HART 350/400.
	/// <para/>
	/// This class defines all properties.
	/// </summary>
	public sealed partial class Simulation : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
	{
		#region Constants
        private const string STR_COMPONENT_NAME = "Simulation";        
        private const int COMBO_WIDTH = 200;
		#endregion

		#region Private members

		#region Service references

        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
		private DTGSVItems _objSvItems;
		private IFDTManagerCallback _objFDTManagerRef;
		private IAppletItemManager _objAppletItemManager;
        private IAlwaysView _objAlwaysView;
        private IDlg _objDlg;
		private string _strInvokeID;
		private readonly IDlgHelp _objHelp;
        
		#endregion

        /// <summary>
		/// blnDisposed - To check if it is disposed or Not - default False
		/// </summary>
		private bool _blnDisposed;

        /// <summary>
        /// _sequenceManager - variable used to have same sequence for all applet items.
        /// </summary>
        private DTGSequenceManager _sequenceManager;

        /// <summary>
        /// _objCurrentCultureInfo - object variable used to store the current culture info.
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo;

		/// <summary>
		/// To keep track of FDT ocks
		/// </summary>
		private bool _blnFdtLocked = false;
		//int for ActiveX contols
        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;
        private int _intFDTActiveXViewNameHdl = -1;
        
        int _intViewHandle;
        /// <summary>
        /// _objIView - Object for IView
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// _objAppManager - Object for IAppletItemManager
        /// </summary>
        private IAppletItemManager _objAppManager;

        #endregion

        #region Controls

        private DTGButtonControl dtgButtonControl1;
        private Panel panel1;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private DTGHeaderBar dtgHeaderBar1;
        private Panel panel2;
        private SplitContainer splitContainer1;
        private Panel panel3;
        private DTGStatusBar dtgStatusBar1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private Label lblWindowName;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox grpDigitalInputV1V2;
        private DTGLblCmbUnit cboDigitalInputLogic;
        private GroupBox ConductivityGrp;
        private DTGLabelTextUnit Conductivity;
        private GroupBox grpDigitalOutputV1V2;
        private DTGLblCmbUnit cboDOV1V2Logic;
        private GroupBox grpDigitalOutput5152;
        private DTGLabelTextUnit txtDO25152Pulse;
        private DTGLblCmbUnit cboDO5152Logic;
        private GroupBox grpDigitalOutput4142;
        private DTGLabelTextUnit txtDO4142Pulse;
        private DTGLabelTextUnit txtDO4142Frequency;
        private DTGLblCmbUnit cboDO4142Logic;
        private GroupBox grpIOut;
        private DTGLabelTextUnit txtCurrentOutV3V4;
        private DTGLabelTextUnit txtCurrentOutV1V2;
        private DTGLabelTextUnit txtCurrentOut3132Uco;
        private GroupBox groupBox1;
        private DTGLabelTextUnit txtQvMassFlowPerMin;
        private DTGLabelTextUnit txtQvMassflowUnitMax;
        private DTGLabelTextUnit txtQvMassFlowPerMax;
        private DTGLabelTextUnit txtQvMassflowUnitMin;
        private DTGLabelTextUnit txtQvMassFlowPer;
        private DTGLabelTextUnit txtQvMassflowUnit;
        private GroupBox grpSetupPulseOutput;
        private DTGLabelTextUnit txtQmMassFlowPerMin;
        private DTGLabelTextUnit txtQmMassFlowUnitMax;
        private DTGLabelTextUnit txtQmMassFlowPerMax;
        private DTGLabelTextUnit txtQmMassFlowUnitMin;
        private DTGLabelTextUnit txtQmMassFlowPercentage;
        private DTGLabelTextUnit txtQmMassFlowUnit;
        private DTGLblCmbUnit cboSimulationMode;
        private IContainer components = null;

        #endregion

		#region Methods

        #region Constructors
        /// <summary>
		/// This is the default constructor for the Simulation Class
		/// </summary>
		public Simulation()
		{
			// The controls are created here, so this must run before any handler is attached or
			// any property is set below.
			InitializeComponent();

			//Handles menu events
			dtgHeaderBar1.IdentficationToolStripMenuItem.Click += DTmIdentficationToolStripMenuItemClick;
			dtgHeaderBar1.NavigationToolStripMenuItem.Click += DTmNavigationToolStripMenuItemClick;
			dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
			dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
			dtgHeaderBar1.ToolBarToolStripMenuItem.Click += DTmToolBarToolStripMenuItemClick;
            // The navigation panel starts collapsed. ShowNavigation opens and closes it later.
            splitContainer1.Panel1Collapsed = true;
            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += DtgHeaderBar1HelpButtonClick;
            dtgHeaderBar1.HelpButtonClick += DtgHeaderBar1HelpButtonClick;
            // _objHelp is readonly, so it can only be assigned here.
            _objHelp = new DlgHelp();
            HelpRequested += DtgHeaderBar1HelpButtonClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click += DTmCloseToolStripMenuItemClick;
			dtgHeaderBar1.AboutToolStripMenuItem.Click += DTmAboutToolStripMenuItemClick;
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            // This sets the width of every combo box to COMBO_WIDTH (200) after the controls
            // exist.
            InitSize();
        }

        #endregion

		#region General Methods

		/// <summary>
		/// This function will be called during activation of the DTM. 
		/// This functions is used to regiter the DTM and its sub types information in 
		/// Windows registry. 
		/// </summary>
		/// <param name="type"></param>
		[System.Runtime.InteropServices.ComRegisterFunction()]
		[System.Runtime.InteropServices.ComVisible(false)]
		static void RegisterFunction(Type type)
		{
			// A SecurityException is swallowed, so a run without write access to the registry can
			// leave the registration partly written.
			try
			{
				// Open HKEY_CLASSES_ROOT\CLSID\{<CLSID>}
				Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" +
					type.GUID.ToString("B"), true);
				Microsoft.Win32.RegistryKey loKey;

				// Get TypeLibrary Information.
				if (key != null)
				{
					key.CreateSubKey("Control");
					key.CreateSubKey("Implemented Categories\\" +
						"{40FC6ED4-2438-11CF-A3DB-080036F12502}");

					// Create Sub key MiscStatus
					loKey = key.CreateSubKey("MiscStatus");
					if (loKey != null)
						loKey.SetValue("", "131457");

					// Find Type Library ID.
					loKey = key.CreateSubKey("TypeLib");
					if (loKey != null)
						loKey.SetValue("", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
				}
				CultureInfo ci = CultureInfo.InvariantCulture;
				Version ver = type.Assembly.GetName().Version;

				if (key != null)
				{
					// Write Version Information.
					loKey = key.CreateSubKey("Version");
					if (loKey != null)
						loKey.SetValue("", ver.Major.ToString(ci) + "." + ver.Minor.ToString(ci));

					// Closing the key flushes the writes made under it.
					key.Close();    // flush information and release resources.
				}
			}
			catch (System.Security.SecurityException)
			{
			}
		}

		/// <summary>
		/// This method will be called during deactivation. Version 
		/// Information will be deleted from the windows registry. 
		/// </summary>
		/// <param name="type"></param>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.Runtime.InteropServices.ComUnregisterFunction()]
		static void Unregisterfunction(Type type)
		{
			try
			{
				// DeleteSubKeyTree throws ArgumentException when the key does not exist. That
				// exception is swallowed, so unregistering a type that was never registered does
				// nothing.
				Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
			}
			catch (System.Security.SecurityException)
			{
			}
			catch (ArgumentException)
			{
			}
		}
		/// <summary>
        /// RefreshUI - function called to Refresh the UIng response to language event.
		/// </summary>
        private void RefreshUI()
		{
			try
			{
                // A NullReferenceException here, thrown when the always-view service is not yet
                // set, is traced and not rethrown, so the captions keep their previous text.
                lblWindowName.Text = _objAlwaysView.LoadResString("SIMULATION");
                grpDigitalOutput4142.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT1");
                grpDigitalOutput5152.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT2");
			}
			catch(NullReferenceException ex)
            {
				//Bug Fix 244337 - Incompatibility issue during the installation of 500.14 Graf DTM 
				_objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message+ex.StackTrace);
			}

		}

        /// <summary>
        /// This function is used to set initailly the size of the ComboBox
        /// </summary>
        private void InitSize()
        {
            cboDO4142Logic.ComboWidth = COMBO_WIDTH;
            cboDO5152Logic.ComboWidth = COMBO_WIDTH;
            cboDOV1V2Logic.ComboWidth = COMBO_WIDTH;
            cboSimulationMode.ComboWidth = COMBO_WIDTH;
            cboDigitalInputLogic.ComboWidth = COMBO_WIDTH;
        }
		/// <summary>
        /// To enable or disable the buttons in the toolbar
		/// </summary>
		private void EnableDisabledtgHeaderBarButtons()
		{
			//set enable properties for buttons
			dtgHeaderBar1.EnableNavigationButton = false;
			dtgHeaderBar1.VisibleButtonDevice = false;
			dtgHeaderBar1.VisibleButtonDataBase = false;
			// The navigation button is enabled only when the first root node has children.
			if(radTreeView1.Nodes[0] != null)
			{
				if(radTreeView1.Nodes[0].Nodes.Count > 0)					
					dtgHeaderBar1.EnableNavigationButton = true;				
			}
			// The control is given a fixed size of 760 by 560 each time the header bar buttons are
			// updated.
			Size = new Size(760,560);//set size of the form									 
		}

		/// <summary>
		/// This function checks if there are any uncommitted data
		/// </summary>
        private void SaveChanges()
        {
            // If there is no item handler, the state stays COMMITTED and nothing is committed or
            // downloaded.
            DataState modifiedStatus = DataState.COMMITTED;

            if (dtgCtrlItemHandler1 != null)
                modifiedStatus = dtgCtrlItemHandler1.ControlDataModifiedStatus();

            switch (modifiedStatus)
            {
                // Answering Yes throws away every edit, valid or not. Answering No leaves them in the
                // controls, and nothing is committed or sent to the device.
                case DataState.INVALID:
                    if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                                              _objAlwaysView.LoadResString("DTM_INVALID_DATA"), "", 0) ==
                        DialogResult.Yes)
                    {
                        if (dtgCtrlItemHandler1 != null)
                        {
                            dtgCtrlItemHandler1.DiscardDataChanges();
                        }
                    }
                    break;
                // Changes are committed before the download sequence is forced, so the sequence
                // sends the committed values. The transmitter type decides which sequence name is
                // used.
                case DataState.MODIFIED:
                    // 1) Commit Window Modifications
                    if (dtgCtrlItemHandler1 != null)
                        dtgCtrlItemHandler1.CommitDataChanges();
                    // 2)Force Sequence for downloading window data to device
                    if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.FlowSensor)
                    {
                        _objAlwaysView.ForceSequence("Simulation_Download_FCX4xx_Version");
                    }
                    else
                    {
                        _objAlwaysView.ForceSequence("Simulation_Download");
                    }
                    break;
                case DataState.COMMITTED:
                    //dont need to do any thing as everything is committed
                    break;
            } //End Switch
        }

	    #region User control Event handlers

		/// <summary>
		/// This event is used to handle Tool Bar Visibility Events
		/// from ContextMenu of Tool bar.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DTmToolBarToolStripMenuItemClick(Object sender, System.EventArgs e)
		{
			ShowHeaderBar();
		}

		/// <summary>
		/// This Event is used to handle the Identification
		/// toolbar visibility events from Context Menu of
		/// Tool Bar.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DTmIdentficationToolStripMenuItemClick(Object sender, System.EventArgs e)
		{
		    // This copies the menu item's checked state to the identification button before the
		    // header bar is laid out again.
		    if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
		    {
		        dtgHeaderBar1.CheckIdentificationButton = true;
		    }
		    else
		    {
                dtgHeaderBar1.CheckIdentificationButton = false;
		    }
		    ShowHeaderBar();
		}

        /// <summary>
        /// Setting the headerbar visibility if togle in context menu 
        /// </summary>
        private void ShowHeaderBar()
        {
            // Only the four fully checked or unchecked combinations are handled. An indeterminate
            // check state matches no branch and leaves the header bar as it is.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = false;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                     dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                dtgHeaderBar1.ShowMenuAndTool = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                     dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                dtgHeaderBar1.ShowOnlyMenuBar = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                     dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = true;
        }
		#endregion

		#region Cleanup Events

		/// <summary>
        /// Function to clean up the DTM
		/// </summary>
		private void Cleanup()
		{
			try
			{
				// Cleanup runs only once. The flag is set only after every step has succeeded, so
				// if a NullReferenceException cuts the run short, the flag stays false and a later
				// call tries again.
				if (_blnDisposed) return;
				if (dtgCtrlItemHandler1 != null)
					dtgCtrlItemHandler1.UnRegister();

				if (_objSvItems != null)
				{
					// The view is unregistered through _objSvItems.AppletItemManager, so this must
					// happen before _objSvItems is disposed and cleared below.
					_objSvItems.AppletItemManager.fncUnRegisterView(this);
					_objSvItems.Dispose();
					_objSvItems = null;
				}
				if (_objAlwaysView != null)
				{
				    // Both events are detached from the same handler, and the culture event from
				    // its own handler, so the service no longer calls back into this view once it
				    // is closed.
				    _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
				    _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;

					_objAlwaysView = null;
				}

				_objFDTManagerRef = null;
	            dtgCtrlItemHandler1 = null;

                // Resources are cleared on close only.
                _blnDisposed = true;
                _objDlg = null;
			}

            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Exception:" + ex.Message + ex.StackTrace);
            }

			finally
			{
				// This releases _objSvItems even when the try block threw before reaching it.
				// After a normal run the field is already null, so this block does nothing.
				if (_objSvItems != null)
				{
					if (_objSvItems.AppletItemManager != null)
						_objSvItems.AppletItemManager.fncUnRegisterView(this);
					_objSvItems.Dispose();
					_objSvItems = null;
				}
			}
			
		}
        #endregion        
        
        /// <summary>
        /// This function shows/hides the navigation panel and splitter.
        /// </summary>
        /// <param name="show">true/false</param>
		private void ShowNavigation(bool show)
		{
			if (!show)
            {
				splitContainer1.Panel1Collapsed = true;
			}
			else
			{
				splitContainer1.Panel1Collapsed = false;
			}
        }

        /// <summary>
        /// This function disable all the controls in the Simulation.cs window
        /// </summary>
        private void DisableAllControls()
        {
            txtCurrentOut3132Uco.Enabled = false;
            txtCurrentOutV1V2.Enabled = false;
            txtCurrentOutV3V4.Enabled = false;
            cboDigitalInputLogic.Enabled = false;
            cboDOV1V2Logic.Enabled = false;
            txtQmMassFlowPerMax.Enabled = false;
            txtQmMassFlowPerMin.Enabled = false;
            txtQmMassFlowPercentage.Enabled = false;
            txtQmMassFlowUnit.Enabled = false;
            txtQmMassFlowUnitMax.Enabled = false;
            txtQmMassFlowUnitMin.Enabled = false;
            txtQvMassFlowPer.Enabled = false;
            txtQvMassFlowPerMax.Enabled = false;
            txtQvMassFlowPerMin.Enabled = false;
            txtQvMassflowUnit.Enabled = false;
            txtQvMassflowUnitMax.Enabled = false;
            txtQvMassflowUnitMin.Enabled = false;
            cboDO4142Logic.Enabled = false;
            cboDO5152Logic.Enabled = false;
            txtDO25152Pulse.Enabled = false;
            txtDO4142Pulse.Enabled = false;
            txtDO4142Frequency.Enabled = false;
            Conductivity.Enabled = false;
        }
        private bool ConductivityEnabled = false;

        /// <summary>
        /// This function called to show particluar controls according to the selection
        /// in Simulation Mode
        /// </summary>
        private void ShowControl()
        {
            // The mode decides which fields can be edited. 1 and 2 enable the Qm unit and percent
            // fields, 3 and 4 the Qv ones, 5 conductivity, 6 to 8 the current outputs, 9 to 11 the
            // digital outputs and 12 the digital input.
            uint mode = DTMHelper.GetUIntObjectValue("Coordinator_simulationMode", false);
            // Every field is disabled first, so only the group for the current mode ends up
            // enabled. Mode 0, or any value outside 1 to 12, leaves every field disabled.
            DisableAllControls();
            switch (mode)
	        {
		        case 1:
                    txtQmMassFlowUnit.Enabled = true;
                    txtQmMassFlowUnitMax.Enabled = true;
                    txtQmMassFlowUnitMin.Enabled = true;
                    break;
                case 2:
                    txtQmMassFlowPerMax.Enabled = true;
                    txtQmMassFlowPerMin.Enabled = true;
                    txtQmMassFlowPercentage.Enabled = true;
                    break;
                case 3:
                    txtQvMassflowUnit.Enabled = true;
                    txtQvMassflowUnitMax.Enabled = true;
                    txtQvMassflowUnitMin.Enabled = true;
                    break;
                case 4:
                    txtQvMassFlowPer.Enabled = true;
                    txtQvMassFlowPerMax.Enabled = true;
                    txtQvMassFlowPerMin.Enabled = true;
                    break;
                case 5:
                    Conductivity.Enabled = true;
                    break;
                case 9:
                    // In mode 9 the DO 41/42 logic and frequency fields are enabled. In mode 10
                    // only the DO 51/52 logic field is enabled.
                    DO1ModeChanged();//for Note                    
                    cboDO4142Logic.Enabled = true;
                    txtDO4142Frequency.Enabled = true;
                    break;
                case 10:
                    DO2ModeChanged();//for Note
                    cboDO5152Logic.Enabled = true;
                    break;
                case 11:
                    cboDOV1V2Logic.Enabled = true;
                    DO3ModeChanged();//for Note
                    break;
                case 12:
                    cboDigitalInputLogic.Enabled = true;
                    break;
                // The order of the case labels does not matter. Modes 6, 7 and 8 each enable one
                // current-output field.
                case 6:
                    txtCurrentOut3132Uco.Enabled = true;
                    break;
                case 7:
                    txtCurrentOutV1V2.Enabled = true;
                    break;
                case 8:
                    txtCurrentOutV3V4.Enabled = true;
                    break;
	        }
            // This runs after the enable pass and before the captions are updated, on every
            // refresh of the mode.
            FilterSimulationMode();
            GroupBoxNameChange();
        }

        /// <summary>
        /// This function is used to Dynamically change the groupbox names w.r.t the Option card configuration
        /// </summary>
        private void GroupBoxNameChange()
        {
            uint opcard1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint opcard2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            uint currenOut = DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO2", false);
            uint d1Output = DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO3", false);


            // All optional fields and groups are hidden first. The checks below only ever turn
            // visibility on, so a slot that changed since the last call leaves nothing showing.
            txtCurrentOutV1V2.Visible = false;
            txtCurrentOutV3V4.Visible = false;
            grpDigitalOutputV1V2.Visible = false;
            grpDigitalInputV1V2.Visible = false;

            //for Diginput1
            if (opcard1 == 2)
            {
                grpDigitalInputV1V2.Text = _objAlwaysView.LoadResString("DIGITALINPUT1");
                grpDigitalInputV1V2.Visible = true;
            }
            //for Diginput2
            if (opcard2 == 2)
            {
                grpDigitalInputV1V2.Text = _objAlwaysView.LoadResString("DIGITALINPUTOPCARD2");
                grpDigitalInputV1V2.Visible = true;
            }
            //DIGITALOUTPUT3
            if (opcard1 == 3)
            {
                grpDigitalOutputV1V2.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3");
                grpDigitalOutputV1V2.Visible = true;
            }
            //DIGITALOUTPUT4
            if (opcard2 == 3)
            {
                grpDigitalOutputV1V2.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3OPCARD2");
                grpDigitalOutputV1V2.Visible = true;
            }

            //Setting the values to false which are not Visible
            if (opcard1 == 1 && opcard2 == 1)
            {
                if (currenOut != 0)
                    txtCurrentOutV1V2.Visible = true;

                if (d1Output != 0)
                    txtCurrentOutV3V4.Visible = true;
            }
            else if (opcard1 == 1 && opcard2 != 1)
            {
                if (currenOut != 0)
                    txtCurrentOutV1V2.Visible = true;
                txtCurrentOutV3V4.Visible = false;
            }
            else if (opcard1 != 1 && opcard2 == 1)
            {
                txtCurrentOutV1V2.Visible = false;
                if (d1Output != 0)
                    txtCurrentOutV3V4.Visible = true;
            }
        }

		#endregion
		#endregion
	}
}
