using Telerik.WinControls.UI;
using DRAVEVIO.DTM500.Library;
namespace QUATAVIK.Src.Diagnosis
{
    partial class Diagnosis
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private  void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::QUATAVIK.Src.Diagnosis.Diagnosis));
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.noiseCheck1 = new QUATAVIK.Src.Diagnosis.NoiseCheck();
            this.alarmLimits1 = new QUATAVIK.Src.Diagnosis.AlarmLimits();
            this.groupMasking1 = new QUATAVIK.Src.Diagnosis.GroupMasking();
            this.clearAlarmHistory1 = new QUATAVIK.Src.Diagnosis.ClearAlarmHistory();
            this.diagnosisHistory1 = new QUATAVIK.Src.Diagnosis.DiagnosisHistory();
            this.slotConfiguration1 = new QUATAVIK.Src.Diagnosis.SlotConfiguration();
            this.diagnosisEPD1 = new QUATAVIK.Src.Diagnosis.DiagnosisEPD();
            this.maintenanceControl1 = new QUATAVIK.Src.Diagnosis.MaintenanceControl();
            this.outputreading = new QUATAVIK.Src.Diagnosis.OutputReading();
            this.diagnosisConfiguration1 = new QUATAVIK.Src.Diagnosis.DiagnosisConfiguration();
            this.diagnosisOverview1 = new QUATAVIK.Src.Diagnosis.DiagnosisOverview();
            this.diagConfiguration1 = new QUATAVIK.Src.Diagnosis.DiagConfiguration();
            this.eventHistory1 = new QUATAVIK.Src.Diagnosis.EventHistory();
            this.fingerPrint1 = new QUATAVIK.Src.Diagnosis.Fingerprints();
            this.diagInterval1 = new QUATAVIK.Src.Diagnosis.DiagInterval();
            this.diagCoil = new QUATAVIK.Src.Diagnosis.DiagnosisCoil();
            this.diagGasB = new QUATAVIK.Src.Diagnosis.DiagnosisGasBubble();
            this.diagSIL = new QUATAVIK.Src.Diagnosis.DiagnosisSIL();
            this.diagTfe = new QUATAVIK.Src.Diagnosis.DiagnosisTFE();
            this.diagCond = new QUATAVIK.Src.Diagnosis.DiagnosisConductivity();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = false;
            this.dtgHeaderBar1.EnableIdentificationButton = false;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = false;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 5;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_OptionButton";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = true;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = true;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.FromDeviceClick += new System.EventHandler(this.DtgHeaderBar1FromDeviceClick);
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.dtgHeaderBar1_HideNavClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Size = new System.Drawing.Size(758, 527);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 523);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(14, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(440, 17);
            this.lblWindowName.TabIndex = 0;
            this.lblWindowName.Text = "Diagnosis";
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = true;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 489);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = true;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.noiseCheck1);
            this.panel3.Controls.Add(this.alarmLimits1);
            this.panel3.Controls.Add(this.groupMasking1);
            this.panel3.Controls.Add(this.clearAlarmHistory1);
            this.panel3.Controls.Add(this.diagnosisHistory1);
            this.panel3.Controls.Add(this.slotConfiguration1);
            this.panel3.Controls.Add(this.diagnosisEPD1);
            this.panel3.Controls.Add(this.maintenanceControl1);
            this.panel3.Controls.Add(this.outputreading);
            this.panel3.Controls.Add(this.diagnosisConfiguration1);
            this.panel3.Controls.Add(this.diagnosisOverview1);
            this.panel3.Controls.Add(this.diagConfiguration1);
            this.panel3.Controls.Add(this.eventHistory1);
            this.panel3.Controls.Add(this.fingerPrint1);
            this.panel3.Controls.Add(this.diagInterval1);
            this.panel3.Controls.Add(this.diagSIL);
            this.panel3.Controls.Add(this.diagTfe);
            this.panel3.Controls.Add(this.diagCoil);
            this.panel3.Controls.Add(this.diagGasB);
            this.panel3.Controls.Add(this.diagCond);
            this.panel3.Location = new System.Drawing.Point(0, 29);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(593, 456);
            this.panel3.TabIndex = 2;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // radTreeView1
            // 
            this.radTreeView1.AccessibleName = "RadTreeView";
            this.radTreeView1.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.radTreeView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radTreeView1.BackgroundImage")));
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.EnableKeyMap = true;
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new System.Windows.Forms.Padding(0);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.Padding = new System.Windows.Forms.Padding(4);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(159, 521);
            this.radTreeView1.TabIndex = 7;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            this.radTreeView1.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.radTreeView1_NodeMouseUp);
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.NotConnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.Custom;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.NoAlarm;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.Grouped;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 622);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(805, 22);
            this.dtgStatusBar1.TabIndex = 10;
            this.dtgStatusBar1.UserRole = "";
            // 
            // noiseCheck1
            // 
            this.noiseCheck1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.noiseCheck1.Location = new System.Drawing.Point(36, 22);
            this.noiseCheck1.Name = "noiseCheck1";
            this.noiseCheck1.Size = new System.Drawing.Size(812, 390);
            this.noiseCheck1.TabIndex = 41;
            // 
            // alarmLimits1
            // 
            this.alarmLimits1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.alarmLimits1.Location = new System.Drawing.Point(160, 4);
            this.alarmLimits1.Name = "alarmLimits1";
            this.alarmLimits1.Size = new System.Drawing.Size(804, 153);
            this.alarmLimits1.TabIndex = 40;
            // 
            // groupMasking1
            // 
            this.groupMasking1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.groupMasking1.Location = new System.Drawing.Point(1665, 3);
            this.groupMasking1.Name = "groupMasking1";
            this.groupMasking1.Size = new System.Drawing.Size(581, 167);
            this.groupMasking1.TabIndex = 39;
            // 
            // clearAlarmHistory1
            // 
            this.clearAlarmHistory1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.clearAlarmHistory1.Location = new System.Drawing.Point(3306, 19);
            this.clearAlarmHistory1.Name = "clearAlarmHistory1";
            this.clearAlarmHistory1.Size = new System.Drawing.Size(540, 133);
            this.clearAlarmHistory1.TabIndex = 38;
            // 
            // diagnosisHistory1
            // 
            this.diagnosisHistory1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.diagnosisHistory1.Location = new System.Drawing.Point(3291, 2);
            this.diagnosisHistory1.Name = "diagnosisHistory1";
            this.diagnosisHistory1.Size = new System.Drawing.Size(848, 354);
            this.diagnosisHistory1.TabIndex = 34;
            // 
            // slotConfiguration1
            // 
            this.slotConfiguration1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.slotConfiguration1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.slotConfiguration1.Location = new System.Drawing.Point(3291, 2);
            this.slotConfiguration1.Name = "slotConfiguration1";
            this.slotConfiguration1.Size = new System.Drawing.Size(937, 881);
            this.slotConfiguration1.TabIndex = 23;
            // 
            // diagnosisEPD1
            // 
            this.diagnosisEPD1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.diagnosisEPD1.Location = new System.Drawing.Point(3306, 19);
            this.diagnosisEPD1.Name = "diagnosisEPD1";
            this.diagnosisEPD1.Size = new System.Drawing.Size(1009, 465);
            this.diagnosisEPD1.TabIndex = 37;
            // 
            // maintenanceControl1
            // 
            this.maintenanceControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.maintenanceControl1.Location = new System.Drawing.Point(3293, 4);
            this.maintenanceControl1.Name = "maintenanceControl1";
            this.maintenanceControl1.Size = new System.Drawing.Size(808, 168);
            this.maintenanceControl1.TabIndex = 36;
            // 
            // outputreading
            // 
            this.outputreading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.outputreading.Location = new System.Drawing.Point(3293, 4);
            this.outputreading.Name = "outputreading";
            this.outputreading.Size = new System.Drawing.Size(1009, 465);
            this.outputreading.TabIndex = 36;
            // 
            // diagnosisConfiguration1
            // 
            this.diagnosisConfiguration1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.diagnosisConfiguration1.Location = new System.Drawing.Point(3291, 3);
            this.diagnosisConfiguration1.Name = "diagnosisConfiguration1";
            this.diagnosisConfiguration1.Size = new System.Drawing.Size(808, 286);
            this.diagnosisConfiguration1.TabIndex = 35;
            // 
            // diagnosisOverview1
            // 
            this.diagnosisOverview1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.diagnosisOverview1.Location = new System.Drawing.Point(3291, 2);
            this.diagnosisOverview1.Name = "diagnosisOverview1";
            this.diagnosisOverview1.Size = new System.Drawing.Size(751, 580);
            this.diagnosisOverview1.TabIndex = 0;
            // 
            // diagConfiguration1
            // 
            this.diagConfiguration1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.diagConfiguration1.Location = new System.Drawing.Point(3291, 2);
            this.diagConfiguration1.Name = "diagConfiguration1";
            this.diagConfiguration1.Size = new System.Drawing.Size(572, 558);
            this.diagConfiguration1.TabIndex = 22;
            // 
            // eventHistory1
            // 
            this.eventHistory1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.eventHistory1.Location = new System.Drawing.Point(3291, 2);
            this.eventHistory1.Name = "eventHistory1";
            this.eventHistory1.Size = new System.Drawing.Size(724, 398);
            this.eventHistory1.TabIndex = 28;
            // 
            // fingerPrint1
            // 
            this.fingerPrint1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.fingerPrint1.Location = new System.Drawing.Point(17, 4);
            this.fingerPrint1.Name = "fingerPrint1";
            this.fingerPrint1.Size = new System.Drawing.Size(856, 388);
            this.fingerPrint1.TabIndex = 42;
            // 
            // diagInterval1
            // 
            this.diagInterval1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.diagInterval1.Location = new System.Drawing.Point(27, 22);
            this.diagInterval1.Name = "diagInterval1";
            this.diagInterval1.Size = new System.Drawing.Size(602, 135);
            this.diagInterval1.TabIndex = 43;
            // 
            // diagGasB
            // 
            this.diagGasB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.diagGasB.Location = new System.Drawing.Point(3306, 19);
            this.diagGasB.Name = "diagGasB";
            this.diagGasB.Size = new System.Drawing.Size(1009, 465);
            this.diagGasB.TabIndex = 43;
            // 
            // diagCoil
            // 
            this.diagCoil.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.diagCoil.Location = new System.Drawing.Point(3306, 19);
            this.diagCoil.Name = "diagCoil";
            this.diagCoil.Size = new System.Drawing.Size(1009, 465);
            this.diagCoil.TabIndex = 43;
            // 
            // diagSIL
            // 
            this.diagSIL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.diagSIL.Location = new System.Drawing.Point(3306, 19);
            this.diagSIL.Name = "diagSIL";
            this.diagSIL.Size = new System.Drawing.Size(1009, 465);
            this.diagSIL.TabIndex = 43;
            // 
            // diagTfe
            // 
            this.diagTfe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.diagTfe.Location = new System.Drawing.Point(3306, 19);
            this.diagTfe.Name = "diagTfe";
            this.diagTfe.Size = new System.Drawing.Size(1009, 465);
            this.diagTfe.TabIndex = 43;
            // 
            // diagCond
            // 
            this.diagCond.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.diagCond.Location = new System.Drawing.Point(3306, 19);
            this.diagCond.Name = "diagCond";
            this.diagCond.Size = new System.Drawing.Size(1009, 465);
            this.diagCond.TabIndex = 43;
            // 
            // Diagnosis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Diagnosis";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DTGHeaderBar dtgHeaderBar1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private RadTreeView radTreeView1;
        private DTGButtonControl dtgButtonControl1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel3;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGStatusBar dtgStatusBar1;

        DiagnosisOverview diagnosisOverview1;
        DiagConfiguration diagConfiguration1;
        SlotConfiguration slotConfiguration1;
        EventHistory eventHistory1;        
        DiagnosisHistory diagnosisHistory1;
        DiagnosisConfiguration diagnosisConfiguration1;
        MaintenanceControl maintenanceControl1;
        OutputReading outputreading;
        DiagnosisEPD diagnosisEPD1;
        ClearAlarmHistory clearAlarmHistory1;
        GroupMasking groupMasking1;
        AlarmLimits alarmLimits1;
        NoiseCheck noiseCheck1;
        Fingerprints fingerPrint1;
        DiagInterval diagInterval1;
        DiagnosisCoil diagCoil;
        DiagnosisSIL diagSIL;
        DiagnosisGasBubble diagGasB;
        DiagnosisTFE diagTfe;
        DiagnosisConductivity diagCond;

        
    }
}
