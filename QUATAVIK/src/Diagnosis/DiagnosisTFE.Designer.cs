namespace QUATAVIK.Src.Diagnosis
{
    partial class DiagnosisTFE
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosisTFE));
            this.grpDiagnosisEPD = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtManualTfeAdjust = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnAdjustTfe = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtActualTfeValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtEpdThreshold = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnSetTfeThreshold1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboTfeOnOff = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.barControlTfeAdj = new FEX300EXT.BarControl();
            this.btnWriteTfeOnOff = new System.Windows.Forms.Button();
            this.btnStartTfeAdjust = new System.Windows.Forms.Button();
            this.lblSysZeroProgress = new System.Windows.Forms.Label();
            this.grpDiagnosisEPD.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDiagnosisEPD
            // 
            this.grpDiagnosisEPD.Controls.Add(this.groupBox3);
            this.grpDiagnosisEPD.Controls.Add(this.groupBox2);
            this.grpDiagnosisEPD.Controls.Add(this.groupBox1);
            this.grpDiagnosisEPD.Location = new System.Drawing.Point(17, 11);
            this.grpDiagnosisEPD.Name = "grpDiagnosisEPD";
            this.grpDiagnosisEPD.Size = new System.Drawing.Size(878, 362);
            this.grpDiagnosisEPD.TabIndex = 2;
            this.grpDiagnosisEPD.TabStop = false;
            this.grpDiagnosisEPD.Text = "Diagnosis Tfe";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtManualTfeAdjust);
            this.groupBox3.Controls.Add(this.btnAdjustTfe);
            this.groupBox3.Location = new System.Drawing.Point(16, 282);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(851, 69);
            this.groupBox3.TabIndex = 41;
            this.groupBox3.TabStop = false;
            // 
            // txtManualTfeAdjust
            // 
            this.txtManualTfeAdjust.AcceptsReturn = false;
            this.txtManualTfeAdjust.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManualTfeAdjust.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManualTfeAdjust.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtManualTfeAdjust.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtManualTfeAdjust.AutoSize = true;
            this.txtManualTfeAdjust.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtManualTfeAdjust.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtManualTfeAdjust.CaptionLabel = "Manual Tfe Adjust";
            this.txtManualTfeAdjust.CaptionUnit = "";
            this.txtManualTfeAdjust.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtManualTfeAdjust.CycleTimeText = ((short)(0));
            this.txtManualTfeAdjust.CycleTimeUnit = ((short)(0));
            this.txtManualTfeAdjust.HideSelection = true;
            this.txtManualTfeAdjust.LabelTextId = "Manual Tfe Adjust";
            this.txtManualTfeAdjust.LeftLabel = 0;
            this.txtManualTfeAdjust.LeftText = 150;
            this.txtManualTfeAdjust.LeftUnit = 256;
            this.txtManualTfeAdjust.Lines = new string[0];
            this.txtManualTfeAdjust.Location = new System.Drawing.Point(16, 19);
            this.txtManualTfeAdjust.MaxLength = 32767;
            this.txtManualTfeAdjust.MaxLimt = "";
            this.txtManualTfeAdjust.MinLimt = "";
            this.txtManualTfeAdjust.Multiline = false;
            this.txtManualTfeAdjust.Name = "txtManualTfeAdjust";
            this.txtManualTfeAdjust.ObjectNameDispVal = "";
            this.txtManualTfeAdjust.ObjectNameText = "PrimaryCalcs_EPTF_ManualTfeAdjust";
            this.txtManualTfeAdjust.ObjectNameUnit = "";
            this.txtManualTfeAdjust.PasswordChar = '\0';
            this.txtManualTfeAdjust.ReadOnly = false;
            this.txtManualTfeAdjust.RegisterStatusText = false;
            this.txtManualTfeAdjust.RegisterStatusUnit = false;
            this.txtManualTfeAdjust.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtManualTfeAdjust.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtManualTfeAdjust.SetPrecision = 0;
            this.txtManualTfeAdjust.ShowIcon = true;
            this.txtManualTfeAdjust.Size = new System.Drawing.Size(287, 20);
            this.txtManualTfeAdjust.SuppressResize = true;
            this.txtManualTfeAdjust.TabIndex = 6;
            this.txtManualTfeAdjust.Tag = "1";
            this.txtManualTfeAdjust.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtManualTfeAdjust.TextWidth = 100;
            this.txtManualTfeAdjust.ToolTipIcon = null;
            this.txtManualTfeAdjust.ToolTipText = "0...255";
            this.txtManualTfeAdjust.UnitTextId = "";
            this.txtManualTfeAdjust.UseSystemPasswordChar = false;
            this.txtManualTfeAdjust.VisibleLabel = true;
            this.txtManualTfeAdjust.VisibleUnit = true;
            this.txtManualTfeAdjust.WidthLabel = 120;
            this.txtManualTfeAdjust.WidthUnit = 30;
            this.txtManualTfeAdjust.WordWrap = true;
            // 
            // btnAdjustTfe
            // 
            this.btnAdjustTfe.Location = new System.Drawing.Point(347, 19);
            this.btnAdjustTfe.Name = "btnAdjustTfe";
            this.btnAdjustTfe.Size = new System.Drawing.Size(149, 23);
            this.btnAdjustTfe.TabIndex = 7;
            this.btnAdjustTfe.Text = "Manual Adjust Tfe";
            this.btnAdjustTfe.UseVisualStyleBackColor = true;
            this.btnAdjustTfe.Click += new System.EventHandler(this.btnAdjustTfe_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtActualTfeValue);
            this.groupBox2.Controls.Add(this.txtEpdThreshold);
            this.groupBox2.Controls.Add(this.btnSetTfeThreshold1);
            this.groupBox2.Location = new System.Drawing.Point(16, 183);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(851, 94);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            // 
            // txtActualTfeValue
            // 
            this.txtActualTfeValue.AcceptsReturn = false;
            this.txtActualTfeValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtActualTfeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtActualTfeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtActualTfeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtActualTfeValue.AutoSize = true;
            this.txtActualTfeValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtActualTfeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtActualTfeValue.CaptionLabel = "Actual Tfe Value";
            this.txtActualTfeValue.CaptionUnit = "Hz";
            this.txtActualTfeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtActualTfeValue.CycleTimeText = ((short)(10));
            this.txtActualTfeValue.CycleTimeUnit = ((short)(0));
            this.txtActualTfeValue.HideSelection = true;
            this.txtActualTfeValue.LabelTextId = "Actual Tfe Value";
            this.txtActualTfeValue.LeftLabel = 0;
            this.txtActualTfeValue.LeftText = 150;
            this.txtActualTfeValue.LeftUnit = 256;
            this.txtActualTfeValue.Lines = new string[0];
            this.txtActualTfeValue.Location = new System.Drawing.Point(16, 29);
            this.txtActualTfeValue.MaxLength = 32767;
            this.txtActualTfeValue.MaxLimt = "";
            this.txtActualTfeValue.MinLimt = "";
            this.txtActualTfeValue.Multiline = false;
            this.txtActualTfeValue.Name = "txtActualTfeValue";
            this.txtActualTfeValue.ObjectNameDispVal = "";
            this.txtActualTfeValue.ObjectNameText = "PrimaryCalcs_EPTF_ActualTfeValue";
            this.txtActualTfeValue.ObjectNameUnit = "";
            this.txtActualTfeValue.PasswordChar = '\0';
            this.txtActualTfeValue.ReadOnly = false;
            this.txtActualTfeValue.RegisterStatusText = false;
            this.txtActualTfeValue.RegisterStatusUnit = false;
            this.txtActualTfeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtActualTfeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtActualTfeValue.SetPrecision = 0;
            this.txtActualTfeValue.ShowIcon = true;
            this.txtActualTfeValue.Size = new System.Drawing.Size(287, 20);
            this.txtActualTfeValue.SuppressResize = true;
            this.txtActualTfeValue.TabIndex = 35;
            this.txtActualTfeValue.Tag = "1";
            this.txtActualTfeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtActualTfeValue.TextWidth = 100;
            this.txtActualTfeValue.ToolTipIcon = null;
            this.txtActualTfeValue.ToolTipText = "";
            this.txtActualTfeValue.UnitTextId = "Hz";
            this.txtActualTfeValue.UseSystemPasswordChar = false;
            this.txtActualTfeValue.VisibleLabel = true;
            this.txtActualTfeValue.VisibleUnit = true;
            this.txtActualTfeValue.WidthLabel = 120;
            this.txtActualTfeValue.WidthUnit = 30;
            this.txtActualTfeValue.WordWrap = true;
            // 
            // txtEpdThreshold
            // 
            this.txtEpdThreshold.AcceptsReturn = false;
            this.txtEpdThreshold.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtEpdThreshold.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtEpdThreshold.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtEpdThreshold.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtEpdThreshold.AutoSize = true;
            this.txtEpdThreshold.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtEpdThreshold.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtEpdThreshold.CaptionLabel = "Tfe Threshold";
            this.txtEpdThreshold.CaptionUnit = "Hz";
            this.txtEpdThreshold.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtEpdThreshold.CycleTimeText = ((short)(0));
            this.txtEpdThreshold.CycleTimeUnit = ((short)(0));
            this.txtEpdThreshold.HideSelection = true;
            this.txtEpdThreshold.LabelTextId = "Tfe Threshold";
            this.txtEpdThreshold.LeftLabel = 0;
            this.txtEpdThreshold.LeftText = 150;
            this.txtEpdThreshold.LeftUnit = 256;
            this.txtEpdThreshold.Lines = new string[0];
            this.txtEpdThreshold.Location = new System.Drawing.Point(16, 60);
            this.txtEpdThreshold.MaxLength = 32767;
            this.txtEpdThreshold.MaxLimt = "";
            this.txtEpdThreshold.MinLimt = "";
            this.txtEpdThreshold.Multiline = false;
            this.txtEpdThreshold.Name = "txtEpdThreshold";
            this.txtEpdThreshold.ObjectNameDispVal = "";
            this.txtEpdThreshold.ObjectNameText = "PrimaryCalcs_EPTF_ThreshholdTfe";
            this.txtEpdThreshold.ObjectNameUnit = "";
            this.txtEpdThreshold.PasswordChar = '\0';
            this.txtEpdThreshold.ReadOnly = false;
            this.txtEpdThreshold.RegisterStatusText = false;
            this.txtEpdThreshold.RegisterStatusUnit = false;
            this.txtEpdThreshold.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEpdThreshold.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtEpdThreshold.SetPrecision = 0;
            this.txtEpdThreshold.ShowIcon = true;
            this.txtEpdThreshold.Size = new System.Drawing.Size(287, 20);
            this.txtEpdThreshold.SuppressResize = true;
            this.txtEpdThreshold.TabIndex = 36;
            this.txtEpdThreshold.Tag = "1";
            this.txtEpdThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEpdThreshold.TextWidth = 100;
            this.txtEpdThreshold.ToolTipIcon = null;
            this.txtEpdThreshold.ToolTipText = "10...3200";
            this.txtEpdThreshold.UnitTextId = "Hz";
            this.txtEpdThreshold.UseSystemPasswordChar = false;
            this.txtEpdThreshold.VisibleLabel = true;
            this.txtEpdThreshold.VisibleUnit = true;
            this.txtEpdThreshold.WidthLabel = 120;
            this.txtEpdThreshold.WidthUnit = 30;
            this.txtEpdThreshold.WordWrap = true;
            // 
            // btnSetTfeThreshold1
            // 
            this.btnSetTfeThreshold1.Location = new System.Drawing.Point(347, 60);
            this.btnSetTfeThreshold1.Name = "btnSetTfeThreshold1";
            this.btnSetTfeThreshold1.Size = new System.Drawing.Size(149, 23);
            this.btnSetTfeThreshold1.TabIndex = 38;
            this.btnSetTfeThreshold1.Text = "Set Tfe Threshold";
            this.btnSetTfeThreshold1.UseVisualStyleBackColor = true;
            this.btnSetTfeThreshold1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboTfeOnOff);
            this.groupBox1.Controls.Add(this.barControlTfeAdj);
            this.groupBox1.Controls.Add(this.btnWriteTfeOnOff);
            this.groupBox1.Controls.Add(this.btnStartTfeAdjust);
            this.groupBox1.Controls.Add(this.lblSysZeroProgress);
            this.groupBox1.Location = new System.Drawing.Point(16, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(851, 159);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            // 
            // cboTfeOnOff
            // 
            this.cboTfeOnOff.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboTfeOnOff.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboTfeOnOff.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboTfeOnOff.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboTfeOnOff.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboTfeOnOff.CaptionLabel = "Tfe On/Off";
            this.cboTfeOnOff.CaptionUnit = null;
            this.cboTfeOnOff.ComboWidth = 144;
            this.cboTfeOnOff.CycleTimeCombo = 0;
            this.cboTfeOnOff.DataSource = null;
            this.cboTfeOnOff.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboTfeOnOff.DropDownHeight = 106;
            this.cboTfeOnOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTfeOnOff.DropDownWidth = 100;
            this.cboTfeOnOff.Editable = true;
            this.cboTfeOnOff.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboTfeOnOff.FormatInfo = null;
            this.cboTfeOnOff.FormattingEnabled = true;
            this.cboTfeOnOff.IntegralHeight = true;
            this.cboTfeOnOff.ItemHeight = 13;
            this.cboTfeOnOff.LabelTextId = "Tfe On/Off";
            this.cboTfeOnOff.LeftCombo = 110;
            this.cboTfeOnOff.LeftLabel = 0;
            this.cboTfeOnOff.LeftUnit = 260;
            this.cboTfeOnOff.Location = new System.Drawing.Point(16, 21);
            this.cboTfeOnOff.MaxDropDownItems = 8;
            this.cboTfeOnOff.MaxLength = 0;
            this.cboTfeOnOff.Name = "cboTfeOnOff";
            this.cboTfeOnOff.ObjectNameCombo = "PrimaryCalcs_EPTF_Tfe_OnOf";
            this.cboTfeOnOff.ObjectNameUnit = "";
            this.cboTfeOnOff.RegisterStatusCombo = false;
            this.cboTfeOnOff.RegisterStatusUnit = false;
            this.cboTfeOnOff.SelectedIndex = -1;
            this.cboTfeOnOff.SelectedItem = null;
            this.cboTfeOnOff.SelectedValue = null;
            this.cboTfeOnOff.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.cboTfeOnOff.ShowIcon = true;
            this.cboTfeOnOff.Size = new System.Drawing.Size(275, 21);
            this.cboTfeOnOff.Sorted = false;
            this.cboTfeOnOff.SuppressResize = true;
            this.cboTfeOnOff.TabIndex = 34;
            this.cboTfeOnOff.Tag = "1";
            this.cboTfeOnOff.ToolTipIcon = null;
            this.cboTfeOnOff.ToolTipText = "";
            this.cboTfeOnOff.UnitTextId = "";
            this.cboTfeOnOff.VisibleLabel = true;
            this.cboTfeOnOff.VisibleUnit = true;
            this.cboTfeOnOff.WidthLabel = 80;
            this.cboTfeOnOff.WidthUnit = 15;
            // 
            // barControlTfeAdj
            // 
            this.barControlTfeAdj.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("barControlTfeAdj.BackgroundImage")));
            this.barControlTfeAdj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.barControlTfeAdj.BarColor = System.Drawing.Color.DodgerBlue;
            this.barControlTfeAdj.Location = new System.Drawing.Point(96, 62);
            this.barControlTfeAdj.Name = "barControlTfeAdj";
            this.barControlTfeAdj.Size = new System.Drawing.Size(446, 75);
            this.barControlTfeAdj.TabIndex = 5;
            this.barControlTfeAdj.Value = 264;
            // 
            // btnWriteTfeOnOff
            // 
            this.btnWriteTfeOnOff.Location = new System.Drawing.Point(591, 19);
            this.btnWriteTfeOnOff.Name = "btnWriteTfeOnOff";
            this.btnWriteTfeOnOff.Size = new System.Drawing.Size(182, 23);
            this.btnWriteTfeOnOff.TabIndex = 37;
            this.btnWriteTfeOnOff.Text = "Set Tfe On/Off";
            this.btnWriteTfeOnOff.UseVisualStyleBackColor = true;
            this.btnWriteTfeOnOff.Click += new System.EventHandler(this.btnWriteEpdOnOff_Click);
            // 
            // btnStartTfeAdjust
            // 
            this.btnStartTfeAdjust.Location = new System.Drawing.Point(591, 81);
            this.btnStartTfeAdjust.Name = "btnStartTfeAdjust";
            this.btnStartTfeAdjust.Size = new System.Drawing.Size(182, 30);
            this.btnStartTfeAdjust.TabIndex = 3;
            this.btnStartTfeAdjust.Text = "Start Tfe Adjust";
            this.btnStartTfeAdjust.UseVisualStyleBackColor = true;
            this.btnStartTfeAdjust.Click += new System.EventHandler(this.btnStartTfeAdjust_Click);
            // 
            // lblSysZeroProgress
            // 
            this.lblSysZeroProgress.AutoSize = true;
            this.lblSysZeroProgress.Location = new System.Drawing.Point(18, 88);
            this.lblSysZeroProgress.Name = "lblSysZeroProgress";
            this.lblSysZeroProgress.Size = new System.Drawing.Size(48, 13);
            this.lblSysZeroProgress.TabIndex = 1;
            this.lblSysZeroProgress.Text = "Progress";
            // 
            // DiagnosisTFE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpDiagnosisEPD);
            this.Name = "DiagnosisTFE";
            this.Size = new System.Drawing.Size(930, 412);
            this.grpDiagnosisEPD.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDiagnosisEPD;
        private System.Windows.Forms.Button btnAdjustTfe;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtManualTfeAdjust;
        private FEX300EXT.BarControl barControlTfeAdj;
        private System.Windows.Forms.Label lblSysZeroProgress;
        private System.Windows.Forms.Button btnStartTfeAdjust;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTfeOnOff;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtActualTfeValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtEpdThreshold;
        private System.Windows.Forms.Button btnWriteTfeOnOff;
        private System.Windows.Forms.Button btnSetTfeThreshold1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
    }
}
