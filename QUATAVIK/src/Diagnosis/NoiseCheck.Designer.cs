using DRAVEVIO.DTM500.Library;

namespace QUATAVIK.Src.Diagnosis
{
    partial class NoiseCheck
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoiseCheck));
            this.grpDiagnosisNoiseCheck = new System.Windows.Forms.GroupBox();
            this.txtFrequency4 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtFrequency3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtFrequency1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtFrequency2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAmplitude4 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAmplitude3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAmplitude1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAmplitude2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPowerSpectrum = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnStartNoiseCheck = new System.Windows.Forms.Button();
            this.cboNCResults = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.lblSysZeroProgress = new System.Windows.Forms.Label();
            this.NCbarControlAdj = new FEX300EXT.BarControl();
            this.grpDiagnosisNoiseCheck.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDiagnosisNoiseCheck
            // 
            this.grpDiagnosisNoiseCheck.Controls.Add(this.txtFrequency4);
            this.grpDiagnosisNoiseCheck.Controls.Add(this.txtFrequency3);
            this.grpDiagnosisNoiseCheck.Controls.Add(this.txtFrequency1);
            this.grpDiagnosisNoiseCheck.Controls.Add(this.txtFrequency2);
            this.grpDiagnosisNoiseCheck.Controls.Add(this.txtAmplitude4);
            this.grpDiagnosisNoiseCheck.Controls.Add(this.txtAmplitude3);
            this.grpDiagnosisNoiseCheck.Controls.Add(this.txtAmplitude1);
            this.grpDiagnosisNoiseCheck.Controls.Add(this.txtAmplitude2);
            this.grpDiagnosisNoiseCheck.Controls.Add(this.txtPowerSpectrum);
            this.grpDiagnosisNoiseCheck.Controls.Add(this.groupBox1);
            this.grpDiagnosisNoiseCheck.Location = new System.Drawing.Point(17, 20);
            this.grpDiagnosisNoiseCheck.Name = "grpDiagnosisNoiseCheck";
            this.grpDiagnosisNoiseCheck.Size = new System.Drawing.Size(738, 343);
            this.grpDiagnosisNoiseCheck.TabIndex = 2;
            this.grpDiagnosisNoiseCheck.TabStop = false;
            this.grpDiagnosisNoiseCheck.Text = "Noise Check";
            // 
            // txtFrequency4
            // 
            this.txtFrequency4.AcceptsReturn = false;
            this.txtFrequency4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFrequency4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFrequency4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFrequency4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFrequency4.AutoSize = true;
            this.txtFrequency4.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtFrequency4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFrequency4.CaptionLabel = "Frequency 4";
            this.txtFrequency4.CaptionUnit = "Hz";
            this.txtFrequency4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFrequency4.CycleTimeText = ((short)(0));
            this.txtFrequency4.CycleTimeUnit = ((short)(0));
            this.txtFrequency4.HideSelection = true;
            this.txtFrequency4.LabelTextId = "Frequency 4";
            this.txtFrequency4.LeftLabel = 0;
            this.txtFrequency4.LeftText = 125;
            this.txtFrequency4.LeftUnit = 201;
            this.txtFrequency4.Lines = new string[0];
            this.txtFrequency4.Location = new System.Drawing.Point(388, 133);
            this.txtFrequency4.MaxLength = 32767;
            this.txtFrequency4.MaxLimt = "";
            this.txtFrequency4.MinLimt = "";
            this.txtFrequency4.Multiline = false;
            this.txtFrequency4.Name = "txtFrequency4";
            this.txtFrequency4.ObjectNameDispVal = "";
            this.txtFrequency4.ObjectNameText = "PrimaryCalcs_GCheck_Frequency4";
            this.txtFrequency4.ObjectNameUnit = "";
            this.txtFrequency4.PasswordChar = '\0';
            this.txtFrequency4.ReadOnly = false;
            this.txtFrequency4.RegisterStatusText = false;
            this.txtFrequency4.RegisterStatusUnit = false;
            this.txtFrequency4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFrequency4.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtFrequency4.SetPrecision = 1;
            this.txtFrequency4.ShowIcon = true;
            this.txtFrequency4.Size = new System.Drawing.Size(242, 20);
            this.txtFrequency4.SuppressResize = true;
            this.txtFrequency4.TabIndex = 14;
            this.txtFrequency4.Tag = "1";
            this.txtFrequency4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFrequency4.TextWidth = 70;
            this.txtFrequency4.ToolTipIcon = "";
            this.txtFrequency4.ToolTipText = "";
            this.txtFrequency4.UnitTextId = "Hz";
            this.txtFrequency4.UseSystemPasswordChar = false;
            this.txtFrequency4.VisibleLabel = true;
            this.txtFrequency4.VisibleUnit = true;
            this.txtFrequency4.WidthLabel = 95;
            this.txtFrequency4.WidthUnit = 39;
            this.txtFrequency4.WordWrap = true;
            // 
            // txtFrequency3
            // 
            this.txtFrequency3.AcceptsReturn = false;
            this.txtFrequency3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFrequency3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFrequency3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFrequency3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFrequency3.AutoSize = true;
            this.txtFrequency3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtFrequency3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFrequency3.CaptionLabel = "Frequency 3";
            this.txtFrequency3.CaptionUnit = "Hz";
            this.txtFrequency3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFrequency3.CycleTimeText = ((short)(0));
            this.txtFrequency3.CycleTimeUnit = ((short)(0));
            this.txtFrequency3.HideSelection = true;
            this.txtFrequency3.LabelTextId = "Frequency 3";
            this.txtFrequency3.LeftLabel = 0;
            this.txtFrequency3.LeftText = 125;
            this.txtFrequency3.LeftUnit = 201;
            this.txtFrequency3.Lines = new string[0];
            this.txtFrequency3.Location = new System.Drawing.Point(388, 107);
            this.txtFrequency3.MaxLength = 32767;
            this.txtFrequency3.MaxLimt = "";
            this.txtFrequency3.MinLimt = "";
            this.txtFrequency3.Multiline = false;
            this.txtFrequency3.Name = "txtFrequency3";
            this.txtFrequency3.ObjectNameDispVal = "";
            this.txtFrequency3.ObjectNameText = "PrimaryCalcs_GCheck_Frequency3";
            this.txtFrequency3.ObjectNameUnit = "";
            this.txtFrequency3.PasswordChar = '\0';
            this.txtFrequency3.ReadOnly = false;
            this.txtFrequency3.RegisterStatusText = false;
            this.txtFrequency3.RegisterStatusUnit = false;
            this.txtFrequency3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFrequency3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtFrequency3.SetPrecision = 1;
            this.txtFrequency3.ShowIcon = true;
            this.txtFrequency3.Size = new System.Drawing.Size(242, 20);
            this.txtFrequency3.SuppressResize = true;
            this.txtFrequency3.TabIndex = 13;
            this.txtFrequency3.Tag = "1";
            this.txtFrequency3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFrequency3.TextWidth = 70;
            this.txtFrequency3.ToolTipIcon = "";
            this.txtFrequency3.ToolTipText = "";
            this.txtFrequency3.UnitTextId = "Hz";
            this.txtFrequency3.UseSystemPasswordChar = false;
            this.txtFrequency3.VisibleLabel = true;
            this.txtFrequency3.VisibleUnit = true;
            this.txtFrequency3.WidthLabel = 95;
            this.txtFrequency3.WidthUnit = 39;
            this.txtFrequency3.WordWrap = true;
            // 
            // txtFrequency1
            // 
            this.txtFrequency1.AcceptsReturn = false;
            this.txtFrequency1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFrequency1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFrequency1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFrequency1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFrequency1.AutoSize = true;
            this.txtFrequency1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtFrequency1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFrequency1.CaptionLabel = "Frequency 1";
            this.txtFrequency1.CaptionUnit = "Hz";
            this.txtFrequency1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFrequency1.CycleTimeText = ((short)(0));
            this.txtFrequency1.CycleTimeUnit = ((short)(0));
            this.txtFrequency1.HideSelection = true;
            this.txtFrequency1.LabelTextId = "Frequency 1";
            this.txtFrequency1.LeftLabel = 0;
            this.txtFrequency1.LeftText = 125;
            this.txtFrequency1.LeftUnit = 201;
            this.txtFrequency1.Lines = new string[0];
            this.txtFrequency1.Location = new System.Drawing.Point(388, 55);
            this.txtFrequency1.MaxLength = 32767;
            this.txtFrequency1.MaxLimt = "";
            this.txtFrequency1.MinLimt = "";
            this.txtFrequency1.Multiline = false;
            this.txtFrequency1.Name = "txtFrequency1";
            this.txtFrequency1.ObjectNameDispVal = "";
            this.txtFrequency1.ObjectNameText = "PrimaryCalcs_GCheck_Frequency1";
            this.txtFrequency1.ObjectNameUnit = "";
            this.txtFrequency1.PasswordChar = '\0';
            this.txtFrequency1.ReadOnly = false;
            this.txtFrequency1.RegisterStatusText = false;
            this.txtFrequency1.RegisterStatusUnit = false;
            this.txtFrequency1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFrequency1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtFrequency1.SetPrecision = 1;
            this.txtFrequency1.ShowIcon = true;
            this.txtFrequency1.Size = new System.Drawing.Size(242, 20);
            this.txtFrequency1.SuppressResize = true;
            this.txtFrequency1.TabIndex = 12;
            this.txtFrequency1.Tag = "1";
            this.txtFrequency1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFrequency1.TextWidth = 70;
            this.txtFrequency1.ToolTipIcon = "";
            this.txtFrequency1.ToolTipText = "";
            this.txtFrequency1.UnitTextId = "Hz";
            this.txtFrequency1.UseSystemPasswordChar = false;
            this.txtFrequency1.VisibleLabel = true;
            this.txtFrequency1.VisibleUnit = true;
            this.txtFrequency1.WidthLabel = 95;
            this.txtFrequency1.WidthUnit = 39;
            this.txtFrequency1.WordWrap = true;
            // 
            // txtFrequency2
            // 
            this.txtFrequency2.AcceptsReturn = false;
            this.txtFrequency2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFrequency2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFrequency2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFrequency2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFrequency2.AutoSize = true;
            this.txtFrequency2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtFrequency2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFrequency2.CaptionLabel = "Frequency 2";
            this.txtFrequency2.CaptionUnit = "Hz";
            this.txtFrequency2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFrequency2.CycleTimeText = ((short)(0));
            this.txtFrequency2.CycleTimeUnit = ((short)(0));
            this.txtFrequency2.HideSelection = true;
            this.txtFrequency2.LabelTextId = "Frequency 2";
            this.txtFrequency2.LeftLabel = 0;
            this.txtFrequency2.LeftText = 125;
            this.txtFrequency2.LeftUnit = 201;
            this.txtFrequency2.Lines = new string[0];
            this.txtFrequency2.Location = new System.Drawing.Point(388, 81);
            this.txtFrequency2.MaxLength = 32767;
            this.txtFrequency2.MaxLimt = "";
            this.txtFrequency2.MinLimt = "";
            this.txtFrequency2.Multiline = false;
            this.txtFrequency2.Name = "txtFrequency2";
            this.txtFrequency2.ObjectNameDispVal = "";
            this.txtFrequency2.ObjectNameText = "PrimaryCalcs_GCheck_Frequency2";
            this.txtFrequency2.ObjectNameUnit = "";
            this.txtFrequency2.PasswordChar = '\0';
            this.txtFrequency2.ReadOnly = false;
            this.txtFrequency2.RegisterStatusText = false;
            this.txtFrequency2.RegisterStatusUnit = false;
            this.txtFrequency2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFrequency2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtFrequency2.SetPrecision = 1;
            this.txtFrequency2.ShowIcon = true;
            this.txtFrequency2.Size = new System.Drawing.Size(242, 20);
            this.txtFrequency2.SuppressResize = true;
            this.txtFrequency2.TabIndex = 11;
            this.txtFrequency2.Tag = "1";
            this.txtFrequency2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFrequency2.TextWidth = 70;
            this.txtFrequency2.ToolTipIcon = "";
            this.txtFrequency2.ToolTipText = "";
            this.txtFrequency2.UnitTextId = "Hz";
            this.txtFrequency2.UseSystemPasswordChar = false;
            this.txtFrequency2.VisibleLabel = true;
            this.txtFrequency2.VisibleUnit = true;
            this.txtFrequency2.WidthLabel = 95;
            this.txtFrequency2.WidthUnit = 39;
            this.txtFrequency2.WordWrap = true;
            // 
            // txtAmplitude4
            // 
            this.txtAmplitude4.AcceptsReturn = false;
            this.txtAmplitude4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAmplitude4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAmplitude4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAmplitude4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAmplitude4.AutoSize = true;
            this.txtAmplitude4.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAmplitude4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAmplitude4.CaptionLabel = "Amplitude 4 Value";
            this.txtAmplitude4.CaptionUnit = "µV";
            this.txtAmplitude4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAmplitude4.CycleTimeText = ((short)(0));
            this.txtAmplitude4.CycleTimeUnit = ((short)(0));
            this.txtAmplitude4.HideSelection = true;
            this.txtAmplitude4.LabelTextId = "Amplitude 4 Value";
            this.txtAmplitude4.LeftLabel = 0;
            this.txtAmplitude4.LeftText = 135;
            this.txtAmplitude4.LeftUnit = 211;
            this.txtAmplitude4.Lines = new string[0];
            this.txtAmplitude4.Location = new System.Drawing.Point(9, 133);
            this.txtAmplitude4.MaxLength = 32767;
            this.txtAmplitude4.MaxLimt = "";
            this.txtAmplitude4.MinLimt = "";
            this.txtAmplitude4.Multiline = false;
            this.txtAmplitude4.Name = "txtAmplitude4";
            this.txtAmplitude4.ObjectNameDispVal = "";
            this.txtAmplitude4.ObjectNameText = "PrimaryCalcs_GCheck_Amplitudes4";
            this.txtAmplitude4.ObjectNameUnit = "";
            this.txtAmplitude4.PasswordChar = '\0';
            this.txtAmplitude4.ReadOnly = false;
            this.txtAmplitude4.RegisterStatusText = false;
            this.txtAmplitude4.RegisterStatusUnit = false;
            this.txtAmplitude4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAmplitude4.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtAmplitude4.SetPrecision = 1;
            this.txtAmplitude4.ShowIcon = true;
            this.txtAmplitude4.Size = new System.Drawing.Size(250, 20);
            this.txtAmplitude4.SuppressResize = true;
            this.txtAmplitude4.TabIndex = 10;
            this.txtAmplitude4.Tag = "1";
            this.txtAmplitude4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmplitude4.TextWidth = 70;
            this.txtAmplitude4.ToolTipIcon = "";
            this.txtAmplitude4.ToolTipText = "";
            this.txtAmplitude4.UnitTextId = "µV";
            this.txtAmplitude4.UseSystemPasswordChar = false;
            this.txtAmplitude4.VisibleLabel = true;
            this.txtAmplitude4.VisibleUnit = true;
            this.txtAmplitude4.WidthLabel = 105;
            this.txtAmplitude4.WidthUnit = 39;
            this.txtAmplitude4.WordWrap = true;
            // 
            // txtAmplitude3
            // 
            this.txtAmplitude3.AcceptsReturn = false;
            this.txtAmplitude3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAmplitude3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAmplitude3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAmplitude3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAmplitude3.AutoSize = true;
            this.txtAmplitude3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAmplitude3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAmplitude3.CaptionLabel = "Amplitude 3 Value";
            this.txtAmplitude3.CaptionUnit = "µV";
            this.txtAmplitude3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAmplitude3.CycleTimeText = ((short)(0));
            this.txtAmplitude3.CycleTimeUnit = ((short)(0));
            this.txtAmplitude3.HideSelection = true;
            this.txtAmplitude3.LabelTextId = "Amplitude 3 Value";
            this.txtAmplitude3.LeftLabel = 0;
            this.txtAmplitude3.LeftText = 135;
            this.txtAmplitude3.LeftUnit = 211;
            this.txtAmplitude3.Lines = new string[0];
            this.txtAmplitude3.Location = new System.Drawing.Point(9, 107);
            this.txtAmplitude3.MaxLength = 32767;
            this.txtAmplitude3.MaxLimt = "";
            this.txtAmplitude3.MinLimt = "";
            this.txtAmplitude3.Multiline = false;
            this.txtAmplitude3.Name = "txtAmplitude3";
            this.txtAmplitude3.ObjectNameDispVal = "";
            this.txtAmplitude3.ObjectNameText = "PrimaryCalcs_GCheck_Amplitudes3";
            this.txtAmplitude3.ObjectNameUnit = "";
            this.txtAmplitude3.PasswordChar = '\0';
            this.txtAmplitude3.ReadOnly = false;
            this.txtAmplitude3.RegisterStatusText = false;
            this.txtAmplitude3.RegisterStatusUnit = false;
            this.txtAmplitude3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAmplitude3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtAmplitude3.SetPrecision = 1;
            this.txtAmplitude3.ShowIcon = true;
            this.txtAmplitude3.Size = new System.Drawing.Size(250, 20);
            this.txtAmplitude3.SuppressResize = true;
            this.txtAmplitude3.TabIndex = 9;
            this.txtAmplitude3.Tag = "1";
            this.txtAmplitude3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmplitude3.TextWidth = 70;
            this.txtAmplitude3.ToolTipIcon = "";
            this.txtAmplitude3.ToolTipText = "";
            this.txtAmplitude3.UnitTextId = "µV";
            this.txtAmplitude3.UseSystemPasswordChar = false;
            this.txtAmplitude3.VisibleLabel = true;
            this.txtAmplitude3.VisibleUnit = true;
            this.txtAmplitude3.WidthLabel = 105;
            this.txtAmplitude3.WidthUnit = 39;
            this.txtAmplitude3.WordWrap = true;
            // 
            // txtAmplitude1
            // 
            this.txtAmplitude1.AcceptsReturn = false;
            this.txtAmplitude1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAmplitude1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAmplitude1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAmplitude1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAmplitude1.AutoSize = true;
            this.txtAmplitude1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAmplitude1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAmplitude1.CaptionLabel = "Amplitude 1 Value";
            this.txtAmplitude1.CaptionUnit = "µV";
            this.txtAmplitude1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAmplitude1.CycleTimeText = ((short)(0));
            this.txtAmplitude1.CycleTimeUnit = ((short)(0));
            this.txtAmplitude1.HideSelection = true;
            this.txtAmplitude1.LabelTextId = "Amplitude 1 Value";
            this.txtAmplitude1.LeftLabel = 0;
            this.txtAmplitude1.LeftText = 135;
            this.txtAmplitude1.LeftUnit = 211;
            this.txtAmplitude1.Lines = new string[0];
            this.txtAmplitude1.Location = new System.Drawing.Point(9, 55);
            this.txtAmplitude1.MaxLength = 32767;
            this.txtAmplitude1.MaxLimt = "";
            this.txtAmplitude1.MinLimt = "";
            this.txtAmplitude1.Multiline = false;
            this.txtAmplitude1.Name = "txtAmplitude1";
            this.txtAmplitude1.ObjectNameDispVal = "";
            this.txtAmplitude1.ObjectNameText = "PrimaryCalcs_GCheck_Amplitudes1";
            this.txtAmplitude1.ObjectNameUnit = "";
            this.txtAmplitude1.PasswordChar = '\0';
            this.txtAmplitude1.ReadOnly = false;
            this.txtAmplitude1.RegisterStatusText = false;
            this.txtAmplitude1.RegisterStatusUnit = false;
            this.txtAmplitude1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAmplitude1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtAmplitude1.SetPrecision = 1;
            this.txtAmplitude1.ShowIcon = true;
            this.txtAmplitude1.Size = new System.Drawing.Size(250, 20);
            this.txtAmplitude1.SuppressResize = true;
            this.txtAmplitude1.TabIndex = 8;
            this.txtAmplitude1.Tag = "1";
            this.txtAmplitude1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmplitude1.TextWidth = 70;
            this.txtAmplitude1.ToolTipIcon = "";
            this.txtAmplitude1.ToolTipText = "";
            this.txtAmplitude1.UnitTextId = "µV";
            this.txtAmplitude1.UseSystemPasswordChar = false;
            this.txtAmplitude1.VisibleLabel = true;
            this.txtAmplitude1.VisibleUnit = true;
            this.txtAmplitude1.WidthLabel = 105;
            this.txtAmplitude1.WidthUnit = 39;
            this.txtAmplitude1.WordWrap = true;
            // 
            // txtAmplitude2
            // 
            this.txtAmplitude2.AcceptsReturn = false;
            this.txtAmplitude2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAmplitude2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAmplitude2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAmplitude2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAmplitude2.AutoSize = true;
            this.txtAmplitude2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAmplitude2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAmplitude2.CaptionLabel = "Amplitude 2 Value";
            this.txtAmplitude2.CaptionUnit = "µV";
            this.txtAmplitude2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAmplitude2.CycleTimeText = ((short)(0));
            this.txtAmplitude2.CycleTimeUnit = ((short)(0));
            this.txtAmplitude2.HideSelection = true;
            this.txtAmplitude2.LabelTextId = "Amplitude 2 Value";
            this.txtAmplitude2.LeftLabel = 0;
            this.txtAmplitude2.LeftText = 135;
            this.txtAmplitude2.LeftUnit = 211;
            this.txtAmplitude2.Lines = new string[0];
            this.txtAmplitude2.Location = new System.Drawing.Point(9, 81);
            this.txtAmplitude2.MaxLength = 32767;
            this.txtAmplitude2.MaxLimt = "";
            this.txtAmplitude2.MinLimt = "";
            this.txtAmplitude2.Multiline = false;
            this.txtAmplitude2.Name = "txtAmplitude2";
            this.txtAmplitude2.ObjectNameDispVal = "";
            this.txtAmplitude2.ObjectNameText = "PrimaryCalcs_GCheck_Amplitudes2";
            this.txtAmplitude2.ObjectNameUnit = "";
            this.txtAmplitude2.PasswordChar = '\0';
            this.txtAmplitude2.ReadOnly = false;
            this.txtAmplitude2.RegisterStatusText = false;
            this.txtAmplitude2.RegisterStatusUnit = false;
            this.txtAmplitude2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAmplitude2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtAmplitude2.SetPrecision = 1;
            this.txtAmplitude2.ShowIcon = true;
            this.txtAmplitude2.Size = new System.Drawing.Size(250, 20);
            this.txtAmplitude2.SuppressResize = true;
            this.txtAmplitude2.TabIndex = 7;
            this.txtAmplitude2.Tag = "1";
            this.txtAmplitude2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmplitude2.TextWidth = 70;
            this.txtAmplitude2.ToolTipIcon = "";
            this.txtAmplitude2.ToolTipText = "";
            this.txtAmplitude2.UnitTextId = "µV";
            this.txtAmplitude2.UseSystemPasswordChar = false;
            this.txtAmplitude2.VisibleLabel = true;
            this.txtAmplitude2.VisibleUnit = true;
            this.txtAmplitude2.WidthLabel = 105;
            this.txtAmplitude2.WidthUnit = 39;
            this.txtAmplitude2.WordWrap = true;
            // 
            // txtPowerSpectrum
            // 
            this.txtPowerSpectrum.AcceptsReturn = false;
            this.txtPowerSpectrum.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPowerSpectrum.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPowerSpectrum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPowerSpectrum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPowerSpectrum.AutoSize = true;
            this.txtPowerSpectrum.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPowerSpectrum.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPowerSpectrum.CaptionLabel = "Power Spectrum";
            this.txtPowerSpectrum.CaptionUnit = "";
            this.txtPowerSpectrum.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPowerSpectrum.CycleTimeText = ((short)(0));
            this.txtPowerSpectrum.CycleTimeUnit = ((short)(0));
            this.txtPowerSpectrum.HideSelection = true;
            this.txtPowerSpectrum.LabelTextId = "Power Spectrum";
            this.txtPowerSpectrum.LeftLabel = 0;
            this.txtPowerSpectrum.LeftText = 135;
            this.txtPowerSpectrum.LeftUnit = 211;
            this.txtPowerSpectrum.Lines = new string[0];
            this.txtPowerSpectrum.Location = new System.Drawing.Point(9, 29);
            this.txtPowerSpectrum.MaxLength = 32767;
            this.txtPowerSpectrum.MaxLimt = "";
            this.txtPowerSpectrum.MinLimt = "";
            this.txtPowerSpectrum.Multiline = false;
            this.txtPowerSpectrum.Name = "txtPowerSpectrum";
            this.txtPowerSpectrum.ObjectNameDispVal = "";
            this.txtPowerSpectrum.ObjectNameText = "PrimaryCalcs_GCheck_PowerSpec";
            this.txtPowerSpectrum.ObjectNameUnit = "";
            this.txtPowerSpectrum.PasswordChar = '\0';
            this.txtPowerSpectrum.ReadOnly = false;
            this.txtPowerSpectrum.RegisterStatusText = false;
            this.txtPowerSpectrum.RegisterStatusUnit = false;
            this.txtPowerSpectrum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPowerSpectrum.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtPowerSpectrum.SetPrecision = 0;
            this.txtPowerSpectrum.ShowIcon = true;
            this.txtPowerSpectrum.Size = new System.Drawing.Size(250, 20);
            this.txtPowerSpectrum.SuppressResize = true;
            this.txtPowerSpectrum.TabIndex = 6;
            this.txtPowerSpectrum.Tag = "1";
            this.txtPowerSpectrum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPowerSpectrum.TextWidth = 70;
            this.txtPowerSpectrum.ToolTipIcon = "";
            this.txtPowerSpectrum.ToolTipText = "";
            this.txtPowerSpectrum.UnitTextId = "";
            this.txtPowerSpectrum.UseSystemPasswordChar = false;
            this.txtPowerSpectrum.VisibleLabel = true;
            this.txtPowerSpectrum.VisibleUnit = true;
            this.txtPowerSpectrum.WidthLabel = 105;
            this.txtPowerSpectrum.WidthUnit = 39;
            this.txtPowerSpectrum.WordWrap = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.btnStartNoiseCheck);
            this.groupBox1.Controls.Add(this.cboNCResults);
            this.groupBox1.Controls.Add(this.lblSysZeroProgress);
            this.groupBox1.Controls.Add(this.NCbarControlAdj);
            this.groupBox1.Location = new System.Drawing.Point(9, 163);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(718, 168);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::QUATAVIK.Properties.Resources.TestCheck_Pass;
            this.pictureBox1.Location = new System.Drawing.Point(379, 44);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(47, 27);
            this.pictureBox1.TabIndex = 40;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::QUATAVIK.Properties.Resources.TestCheck_Fail;
            this.pictureBox2.Location = new System.Drawing.Point(379, 44);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(47, 27);
            this.pictureBox2.TabIndex = 41;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::QUATAVIK.Properties.Resources.TestCheck_NotPerformed;
            this.pictureBox3.Location = new System.Drawing.Point(379, 44);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(47, 27);
            this.pictureBox3.TabIndex = 42;
            this.pictureBox3.TabStop = false;
            // 
            // btnStartNoiseCheck
            // 
            this.btnStartNoiseCheck.Location = new System.Drawing.Point(14, 19);
            this.btnStartNoiseCheck.Name = "btnStartNoiseCheck";
            this.btnStartNoiseCheck.Size = new System.Drawing.Size(165, 33);
            this.btnStartNoiseCheck.TabIndex = 3;
            this.btnStartNoiseCheck.Text = "Start Noise Check";
            this.btnStartNoiseCheck.UseVisualStyleBackColor = true;
            this.btnStartNoiseCheck.Click += new System.EventHandler(this.btnStartNoiseCheck_Click);
            // 
            // cboNCResults
            // 
            this.cboNCResults.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboNCResults.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboNCResults.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboNCResults.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboNCResults.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboNCResults.CaptionLabel = "Result Noise Check";
            this.cboNCResults.CaptionUnit = null;
            this.cboNCResults.ComboWidth = 180;
            this.cboNCResults.CycleTimeCombo = 0;
            this.cboNCResults.DataSource = null;
            this.cboNCResults.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboNCResults.DropDownHeight = 106;
            this.cboNCResults.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNCResults.DropDownWidth = 100;
            this.cboNCResults.Editable = true;
            this.cboNCResults.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboNCResults.FormatInfo = null;
            this.cboNCResults.FormattingEnabled = true;
            this.cboNCResults.IntegralHeight = true;
            this.cboNCResults.ItemHeight = 13;
            this.cboNCResults.LabelTextId = "Result Noise Check";
            this.cboNCResults.LeftCombo = 135;
            this.cboNCResults.LeftLabel = 0;
            this.cboNCResults.LeftUnit = 321;
            this.cboNCResults.Location = new System.Drawing.Point(379, 17);
            this.cboNCResults.MaxDropDownItems = 8;
            this.cboNCResults.MaxLength = 0;
            this.cboNCResults.Name = "cboNCResults";
            this.cboNCResults.ObjectNameCombo = "PRIMARY_CALCS_NoiseCheckResults";
            this.cboNCResults.ObjectNameUnit = "";
            this.cboNCResults.RegisterStatusCombo = false;
            this.cboNCResults.RegisterStatusUnit = false;
            this.cboNCResults.SelectedIndex = -1;
            this.cboNCResults.SelectedItem = null;
            this.cboNCResults.SelectedValue = null;
            this.cboNCResults.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboNCResults.ShowIcon = true;
            this.cboNCResults.Size = new System.Drawing.Size(337, 21);
            this.cboNCResults.Sorted = false;
            this.cboNCResults.SuppressResize = true;
            this.cboNCResults.TabIndex = 35;
            this.cboNCResults.Tag = "1";
            this.cboNCResults.ToolTipIcon = null;
            this.cboNCResults.ToolTipText = "";
            this.cboNCResults.UnitTextId = "";
            this.cboNCResults.VisibleLabel = true;
            this.cboNCResults.VisibleUnit = true;
            this.cboNCResults.WidthLabel = 105;
            this.cboNCResults.WidthUnit = 15;
            // 
            // lblSysZeroProgress
            // 
            this.lblSysZeroProgress.AutoSize = true;
            this.lblSysZeroProgress.Location = new System.Drawing.Point(11, 103);
            this.lblSysZeroProgress.Name = "lblSysZeroProgress";
            this.lblSysZeroProgress.Size = new System.Drawing.Size(48, 13);
            this.lblSysZeroProgress.TabIndex = 1;
            this.lblSysZeroProgress.Text = "Progress";
            // 
            // NCbarControlAdj
            // 
            this.NCbarControlAdj.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("NCbarControlAdj.BackgroundImage")));
            this.NCbarControlAdj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NCbarControlAdj.BarColor = System.Drawing.Color.DodgerBlue;
            this.NCbarControlAdj.Location = new System.Drawing.Point(90, 77);
            this.NCbarControlAdj.Name = "NCbarControlAdj";
            this.NCbarControlAdj.Size = new System.Drawing.Size(446, 75);
            this.NCbarControlAdj.TabIndex = 5;
            this.NCbarControlAdj.Value = 264;
            // 
            // NoiseCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpDiagnosisNoiseCheck);
            this.Name = "NoiseCheck";
            this.Size = new System.Drawing.Size(872, 414);
            this.grpDiagnosisNoiseCheck.ResumeLayout(false);
            this.grpDiagnosisNoiseCheck.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDiagnosisNoiseCheck;
        private FEX300EXT.BarControl NCbarControlAdj;
        private System.Windows.Forms.Label lblSysZeroProgress;
        private System.Windows.Forms.Button btnStartNoiseCheck;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAmplitude4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAmplitude3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAmplitude1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAmplitude2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPowerSpectrum;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency2;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboNCResults;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
