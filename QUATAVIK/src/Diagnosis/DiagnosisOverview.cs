using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Start page of the diagnosis view: the device's diagnosis conditions with their NAMUR class,
    /// read cyclically while the page is shown, and the diagnosis simulation.
    /// </summary>
    public sealed class DiagnosisOverview : UserControl, IView
    {
        private const string COMPONENT_NAME = "DRAVEVIO DTM Mag_IF-HART->Diagnosis->Diagnosis Overview";

        /// <summary>
        /// Resource keys of the diagnosis conditions; bit n of Diag_activeConditions is condition n,
        /// its NAMUR class is Diag_namurClass(n+1).
        /// </summary>
        internal static readonly string[] Conditions =
        {
            "DIAG_COND_EPD", "DIAG_COND_TFE", "DIAG_COND_GASBUBBLE", "DIAG_COND_COIL",
            "DIAG_COND_CONDUCTIVITY", "DIAG_COND_FLOWLIMITS", "DIAG_COND_MAINTENANCE", "DIAG_COND_ELECTRONICS"
        };

        internal static readonly string[] NamurKeys =
        {
            "NAMUR_NONE", "NAMUR_FUNCTIONCHECK", "NAMUR_OFFSPEC", "NAMUR_MAINTENANCE", "NAMUR_FAILURE"
        };

        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppItemManager;
        private int _intViewHandle;
        private int _intCyclicHandle = -1;
        private uint _uintCurrent;

        internal bool blnSimlnMode;
        internal bool blnSetSimulationMode;
        internal string strActiveTree = "";

        private TreeView treeOverview;
        private Panel pnlStatus;
        private Panel pnlSimulation;
        private Label lblNamurStatus;
        private ListView lvConditions;
        private DTGLblCmbUnit cboSimulationMode;
        private DTGLblCmbUnit cboSimulatedCondition;

        public DiagnosisOverview()
        {
            InitializeComponent();
        }

        internal string[] GetDiagData
        {
            get { return Conditions; }
        }

        internal uint GetCurrentDiagnostics
        {
            get { return _uintCurrent; }
        }

        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
            _objAlwaysView.UpdateNamurConfig += new EventHandler<LoadArchiveArgs>(_objAlwaysView_UpdateNamurConfig);
        }

        internal void RefreshStrings()
        {
            treeOverview.Nodes[0].Text = _objAlwaysView.LoadResString("DTM_DIAG_OVERVIEW");
            treeOverview.Nodes[1].Text = _objAlwaysView.LoadResString("DTM_SIMULATION");
            if (treeOverview.SelectedNode != null)
                strActiveTree = treeOverview.SelectedNode.Text;
            FillConditions();
        }

        internal void ApplyUserAccess(bool blnLocked)
        {
            pnlSimulation.Enabled = !blnLocked;
        }

        internal void RegisterCyclicobjects()
        {
            if (_objAppItemManager == null || _intCyclicHandle != -1)
                return;
            if (_objAppItemManager.fncRegisterViewAtAppletItem("Diag_activeConditions", false, _intViewHandle, ref _intCyclicHandle, 0, 3) != GeneralCodes.OK)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to register Diag_activeConditions");
                _intCyclicHandle = -1;
            }
        }

        internal void UnregisterCyclicObjects()
        {
            if (_objAppItemManager == null || _intCyclicHandle == -1)
                return;
            _objAppItemManager.fncUnRegisterViewAtAppletItem(_intViewHandle, _intCyclicHandle, false);
            _intCyclicHandle = -1;
        }

        /// <summary>
        /// Writes the simulation settings shown on the simulation pane.
        /// </summary>
        internal void WriteSimulation()
        {
            _objAlwaysView.ForceSequence("WRITE_DIAG_SIMULATION");
        }

        internal void SwitchOffSimulation()
        {
            DTMHelper.PutItemValue("Diag_simulationMode", 0, DataType.UInt);
            _objAlwaysView.ForceSequence("WRITE_DIAG_SIMULATION");
            blnSimlnMode = false;
        }

        internal void ClearAll()
        {
            lvConditions.Items.Clear();
            _uintCurrent = 0;
        }

        internal void CleanUp()
        {
            UnregisterCyclicObjects();
            if (_objAlwaysView != null)
                _objAlwaysView.UpdateNamurConfig -= new EventHandler<LoadArchiveArgs>(_objAlwaysView_UpdateNamurConfig);
            _objAlwaysView = null;
        }

        private void _objAlwaysView_UpdateNamurConfig(object sender, LoadArchiveArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(FillConditions));
            else
                FillConditions();
        }

        /// <summary>
        /// One row per condition: state from the active bit, class from its NAMUR item. The status
        /// line shows the highest class among the active conditions.
        /// </summary>
        private void FillConditions()
        {
            if (_objAlwaysView == null)
                return;
            uint uintWorst = 0;
            lvConditions.Items.Clear();
            for (int i = 0; i < Conditions.Length; i++)
            {
                bool blnActive = (_uintCurrent & (1u << i)) != 0;
                uint uintClass = DTMHelper.GetUIntObjectValue("Diag_namurClass" + (i + 1), false);
                if (uintClass >= NamurKeys.Length)
                    uintClass = 0;
                if (blnActive && uintClass > uintWorst)
                    uintWorst = uintClass;
                ListViewItem row = new ListViewItem(_objAlwaysView.LoadResString(Conditions[i]));
                row.SubItems.Add(_objAlwaysView.LoadResString(blnActive ? "DIAG_ACTIVE" : "DIAG_INACTIVE"));
                row.SubItems.Add(_objAlwaysView.LoadResString(NamurKeys[uintClass]));
                lvConditions.Items.Add(row);
            }
            lblNamurStatus.Text = _objAlwaysView.LoadResString("DIAG_NAMUR_STATUS") + " " + _objAlwaysView.LoadResString(NamurKeys[uintWorst]);
        }

        private void treeOverview_AfterSelect(object sender, TreeViewEventArgs e)
        {
            strActiveTree = e.Node.Text;
            blnSetSimulationMode = e.Node.Index == 1;
            pnlStatus.Visible = !blnSetSimulationMode;
            pnlSimulation.Visible = blnSetSimulationMode;
        }

        #region IView Members

        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if (_objAppItemManager == null)
                return ViewResult.Error;
            string strItemName;
            _objAppItemManager.GetItemName(lAppletItemHandle, out strItemName);
            switch (strItemName)
            {
                case "Diag_activeConditions":
                    _uintCurrent = DTMHelper.GetUIntObjectValue("Diag_activeConditions", false);
                    if (InvokeRequired)
                        BeginInvoke(new MethodInvoker(FillConditions));
                    else
                        FillConditions();
                    break;
                case "Diag_simulationMode":
                    blnSimlnMode = DTMHelper.GetUIntObjectValue("Diag_simulationMode", false) != 0;
                    break;
            }
            return ViewResult.OK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            int intHandle = -1;
            _objAppItemManager = clsAppletItemManager;
            _intViewHandle = lViewHandle;
            if (_objAppItemManager.fncRegisterViewAtAppletItem("Diag_simulationMode", false, lViewHandle, ref intHandle, 0, 0) != GeneralCodes.OK)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Failed to register Diag_simulationMode");
                return ViewResult.Error;
            }
            return ViewResult.OK;
        }

        #endregion

        private void InitializeComponent()
        {
            this.treeOverview = new TreeView();
            this.pnlStatus = new Panel();
            this.pnlSimulation = new Panel();
            this.lblNamurStatus = new Label();
            this.lvConditions = new ListView();
            this.cboSimulationMode = PageControls.Combo("cboSimulationMode", "Diagnosis simulation", "Diag_simulationMode", 8, 10);
            this.cboSimulatedCondition = PageControls.Combo("cboSimulatedCondition", "Simulated condition", "Diag_simulatedCondition", 8, 40);
            this.SuspendLayout();
            this.treeOverview.HideSelection = false;
            this.treeOverview.Location = new Point(3, 3);
            this.treeOverview.Name = "treeOverview";
            this.treeOverview.Nodes.Add("Overview");
            this.treeOverview.Nodes.Add("Simulation");
            this.treeOverview.Size = new Size(140, 380);
            this.treeOverview.AfterSelect += new TreeViewEventHandler(this.treeOverview_AfterSelect);
            this.lblNamurStatus.AutoSize = true;
            this.lblNamurStatus.Location = new Point(3, 6);
            this.lblNamurStatus.Name = "lblNamurStatus";
            this.lvConditions.Columns.Add("Condition", 180);
            this.lvConditions.Columns.Add("State", 80);
            this.lvConditions.Columns.Add("NAMUR", 120);
            this.lvConditions.FullRowSelect = true;
            this.lvConditions.Location = new Point(3, 30);
            this.lvConditions.Name = "lvConditions";
            this.lvConditions.Size = new Size(400, 220);
            this.lvConditions.View = View.Details;
            this.pnlStatus.Controls.Add(this.lblNamurStatus);
            this.pnlStatus.Controls.Add(this.lvConditions);
            this.pnlStatus.Location = new Point(150, 3);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new Size(420, 380);
            this.pnlSimulation.Controls.Add(this.cboSimulationMode);
            this.pnlSimulation.Controls.Add(this.cboSimulatedCondition);
            this.pnlSimulation.Location = new Point(150, 3);
            this.pnlSimulation.Name = "pnlSimulation";
            this.pnlSimulation.Size = new Size(420, 380);
            this.pnlSimulation.Visible = false;
            this.Controls.Add(this.treeOverview);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.pnlSimulation);
            this.Name = "DiagnosisOverview";
            this.Size = new Size(580, 390);
            this.ResumeLayout(false);
        }
    }
}
