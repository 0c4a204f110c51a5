using DRAVEVIO.DTM500.Library;

namespace QUATAVIK.Src.Diagnosis
{
    partial class DiagnosisCoil
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox grpDiagnosisCoil;
        private DTGLblCmbUnit cboTfeOnOff;
        private DTGLabelTextUnit txtCoilRes;
        private DTGLabelTextUnit txtCoilInductance;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit dtgLabelTextUnit2;
        private System.Windows.Forms.Button btnWriteCoilDiag;
        private System.Windows.Forms.Button button1;
        private DTGLabelTextUnit txtCoilTemp;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpDiagnosisCoil = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtCoilTemp = new DTGLabelTextUnit();
            this.button1 = new System.Windows.Forms.Button();
            this.dtgLabelTextUnit1 = new DTGLabelTextUnit();
            this.dtgLabelTextUnit2 = new DTGLabelTextUnit();
            this.txtCoilRes = new DTGLabelTextUnit();
            this.txtCoilInductance = new DTGLabelTextUnit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnWriteCoilDiag = new System.Windows.Forms.Button();
            this.cboTfeOnOff = new DTGLblCmbUnit();
            this.grpDiagnosisCoil.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDiagnosisCoil
            // 
            this.grpDiagnosisCoil.Controls.Add(this.groupBox2);
            this.grpDiagnosisCoil.Controls.Add(this.groupBox1);
            this.grpDiagnosisCoil.Location = new System.Drawing.Point(11, 11);
            this.grpDiagnosisCoil.Name = "grpDiagnosisCoil";
            this.grpDiagnosisCoil.Size = new System.Drawing.Size(730, 250);
            this.grpDiagnosisCoil.TabIndex = 2;
            this.grpDiagnosisCoil.TabStop = false;
            this.grpDiagnosisCoil.Text = "Diagnosis Coil";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtCoilTemp);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.dtgLabelTextUnit1);
            this.groupBox2.Controls.Add(this.dtgLabelTextUnit2);
            this.groupBox2.Controls.Add(this.txtCoilRes);
            this.groupBox2.Controls.Add(this.txtCoilInductance);
            this.groupBox2.Location = new System.Drawing.Point(11, 84);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(712, 159);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            // 
            // txtCoilTemp
            // 
            this.txtCoilTemp.AcceptsReturn = false;
            this.txtCoilTemp.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCoilTemp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCoilTemp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCoilTemp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCoilTemp.AutoSize = true;
            this.txtCoilTemp.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCoilTemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCoilTemp.CaptionLabel = "Coil Temperature";
            this.txtCoilTemp.CaptionUnit = "°C";
            this.txtCoilTemp.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCoilTemp.CycleTimeText = 10;
            this.txtCoilTemp.CycleTimeUnit = 0;
            this.txtCoilTemp.HideSelection = true;
            this.txtCoilTemp.LabelTextId = "Coil Temperature";
            this.txtCoilTemp.LeftLabel = 0;
            this.txtCoilTemp.LeftText = 150;
            this.txtCoilTemp.LeftUnit = 256;
            this.txtCoilTemp.Lines = new string[0];
            this.txtCoilTemp.Location = new System.Drawing.Point(16, 98);
            this.txtCoilTemp.MaxLength = 32767;
            this.txtCoilTemp.MaxLimt = "";
            this.txtCoilTemp.MinLimt = "";
            this.txtCoilTemp.Multiline = false;
            this.txtCoilTemp.Name = "txtCoilTemp";
            this.txtCoilTemp.ObjectNameDispVal = "";
            this.txtCoilTemp.ObjectNameText = "PrimaryCalcs_DR_CoilTemperature";
            this.txtCoilTemp.ObjectNameUnit = "";
            this.txtCoilTemp.PasswordChar = '\0';
            this.txtCoilTemp.ReadOnly = false;
            this.txtCoilTemp.RegisterStatusText = false;
            this.txtCoilTemp.RegisterStatusUnit = false;
            this.txtCoilTemp.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCoilTemp.SetIcon = (ParameterIcon)4;
            this.txtCoilTemp.SetPrecision = 2;
            this.txtCoilTemp.ShowIcon = true;
            this.txtCoilTemp.Size = new System.Drawing.Size(287, 20);
            this.txtCoilTemp.SuppressResize = true;
            this.txtCoilTemp.TabIndex = 6;
            this.txtCoilTemp.Tag = "1";
            this.txtCoilTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoilTemp.TextWidth = 100;
            this.txtCoilTemp.ToolTipIcon = null;
            this.txtCoilTemp.ToolTipText = "";
            this.txtCoilTemp.UnitTextId = "°C";
            this.txtCoilTemp.UseSystemPasswordChar = false;
            this.txtCoilTemp.VisibleLabel = true;
            this.txtCoilTemp.VisibleUnit = true;
            this.txtCoilTemp.WidthLabel = 120;
            this.txtCoilTemp.WidthUnit = 30;
            this.txtCoilTemp.WordWrap = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(433, 125);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(157, 21);
            this.button1.TabIndex = 42;
            this.button1.Text = "Write";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtgLabelTextUnit1
            // 
            this.dtgLabelTextUnit1.AcceptsReturn = false;
            this.dtgLabelTextUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit1.AutoSize = true;
            this.dtgLabelTextUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit1.CaptionLabel = "Coil Current";
            this.dtgLabelTextUnit1.CaptionUnit = "mA";
            this.dtgLabelTextUnit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit1.CycleTimeText = 0;
            this.dtgLabelTextUnit1.CycleTimeUnit = 0;
            this.dtgLabelTextUnit1.HideSelection = true;
            this.dtgLabelTextUnit1.LabelTextId = "Coil Current";
            this.dtgLabelTextUnit1.LeftLabel = 0;
            this.dtgLabelTextUnit1.LeftText = 150;
            this.dtgLabelTextUnit1.LeftUnit = 256;
            this.dtgLabelTextUnit1.Lines = new string[0];
            this.dtgLabelTextUnit1.Location = new System.Drawing.Point(16, 71);
            this.dtgLabelTextUnit1.MaxLength = 32767;
            this.dtgLabelTextUnit1.MaxLimt = "";
            this.dtgLabelTextUnit1.MinLimt = "";
            this.dtgLabelTextUnit1.Multiline = false;
            this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            this.dtgLabelTextUnit1.ObjectNameDispVal = "";
            this.dtgLabelTextUnit1.ObjectNameText = "PrimaryCalcs_DR_ActualCoilCurrent";
            this.dtgLabelTextUnit1.ObjectNameUnit = "";
            this.dtgLabelTextUnit1.PasswordChar = '\0';
            this.dtgLabelTextUnit1.ReadOnly = false;
            this.dtgLabelTextUnit1.RegisterStatusText = false;
            this.dtgLabelTextUnit1.RegisterStatusUnit = false;
            this.dtgLabelTextUnit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit1.SetIcon = (ParameterIcon)4;
            this.dtgLabelTextUnit1.SetPrecision = 2;
            this.dtgLabelTextUnit1.ShowIcon = true;
            this.dtgLabelTextUnit1.Size = new System.Drawing.Size(287, 20);
            this.dtgLabelTextUnit1.SuppressResize = true;
            this.dtgLabelTextUnit1.TabIndex = 37;
            this.dtgLabelTextUnit1.Tag = "1";
            this.dtgLabelTextUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit1.TextWidth = 100;
            this.dtgLabelTextUnit1.ToolTipIcon = null;
            this.dtgLabelTextUnit1.ToolTipText = "";
            this.dtgLabelTextUnit1.UnitTextId = "mA";
            this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit1.VisibleLabel = true;
            this.dtgLabelTextUnit1.VisibleUnit = true;
            this.dtgLabelTextUnit1.WidthLabel = 120;
            this.dtgLabelTextUnit1.WidthUnit = 30;
            this.dtgLabelTextUnit1.WordWrap = true;
            // 
            // dtgLabelTextUnit2
            // 
            this.dtgLabelTextUnit2.AcceptsReturn = false;
            this.dtgLabelTextUnit2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit2.AutoSize = true;
            this.dtgLabelTextUnit2.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit2.CaptionLabel = "Coil Temperature Adj";
            this.dtgLabelTextUnit2.CaptionUnit = "°C";
            this.dtgLabelTextUnit2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit2.CycleTimeText = 0;
            this.dtgLabelTextUnit2.CycleTimeUnit = 0;
            this.dtgLabelTextUnit2.HideSelection = true;
            this.dtgLabelTextUnit2.LabelTextId = "Coil Temperature Adj";
            this.dtgLabelTextUnit2.LeftLabel = 0;
            this.dtgLabelTextUnit2.LeftText = 150;
            this.dtgLabelTextUnit2.LeftUnit = 256;
            this.dtgLabelTextUnit2.Lines = new string[0];
            this.dtgLabelTextUnit2.Location = new System.Drawing.Point(16, 126);
            this.dtgLabelTextUnit2.MaxLength = 32767;
            this.dtgLabelTextUnit2.MaxLimt = "";
            this.dtgLabelTextUnit2.MinLimt = "";
            this.dtgLabelTextUnit2.Multiline = false;
            this.dtgLabelTextUnit2.Name = "dtgLabelTextUnit2";
            this.dtgLabelTextUnit2.ObjectNameDispVal = "";
            this.dtgLabelTextUnit2.ObjectNameText = "PrimaryCalcs_DR_CoilTemperatureAtAdjust";
            this.dtgLabelTextUnit2.ObjectNameUnit = "";
            this.dtgLabelTextUnit2.PasswordChar = '\0';
            this.dtgLabelTextUnit2.ReadOnly = false;
            this.dtgLabelTextUnit2.RegisterStatusText = false;
            this.dtgLabelTextUnit2.RegisterStatusUnit = false;
            this.dtgLabelTextUnit2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit2.SetIcon = (ParameterIcon)4;
            this.dtgLabelTextUnit2.SetPrecision = 1;
            this.dtgLabelTextUnit2.ShowIcon = true;
            this.dtgLabelTextUnit2.Size = new System.Drawing.Size(287, 20);
            this.dtgLabelTextUnit2.SuppressResize = true;
            this.dtgLabelTextUnit2.TabIndex = 7;
            this.dtgLabelTextUnit2.Tag = "1";
            this.dtgLabelTextUnit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit2.TextWidth = 100;
            this.dtgLabelTextUnit2.ToolTipIcon = null;
            this.dtgLabelTextUnit2.ToolTipText = "-40.0...180.0";
            this.dtgLabelTextUnit2.UnitTextId = "°C";
            this.dtgLabelTextUnit2.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit2.VisibleLabel = true;
            this.dtgLabelTextUnit2.VisibleUnit = true;
            this.dtgLabelTextUnit2.WidthLabel = 120;
            this.dtgLabelTextUnit2.WidthUnit = 30;
            this.dtgLabelTextUnit2.WordWrap = true;
            // 
            // txtCoilRes
            // 
            this.txtCoilRes.AcceptsReturn = false;
            this.txtCoilRes.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCoilRes.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCoilRes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCoilRes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCoilRes.AutoSize = true;
            this.txtCoilRes.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCoilRes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCoilRes.CaptionLabel = "Coil Resistor";
            this.txtCoilRes.CaptionUnit = "Ohm";
            this.txtCoilRes.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCoilRes.CycleTimeText = 0;
            this.txtCoilRes.CycleTimeUnit = 0;
            this.txtCoilRes.Enabled = false;
            this.txtCoilRes.HideSelection = true;
            this.txtCoilRes.LabelTextId = "Coil Resistor";
            this.txtCoilRes.LeftLabel = 0;
            this.txtCoilRes.LeftText = 150;
            this.txtCoilRes.LeftUnit = 256;
            this.txtCoilRes.Lines = new string[0];
            this.txtCoilRes.Location = new System.Drawing.Point(16, 19);
            this.txtCoilRes.MaxLength = 32767;
            this.txtCoilRes.MaxLimt = "";
            this.txtCoilRes.MinLimt = "";
            this.txtCoilRes.Multiline = false;
            this.txtCoilRes.Name = "txtCoilRes";
            this.txtCoilRes.ObjectNameDispVal = "";
            this.txtCoilRes.ObjectNameText = "PrimaryCalcs_DR_CoilResistor";
            this.txtCoilRes.ObjectNameUnit = "";
            this.txtCoilRes.PasswordChar = '\0';
            this.txtCoilRes.ReadOnly = false;
            this.txtCoilRes.RegisterStatusText = false;
            this.txtCoilRes.RegisterStatusUnit = false;
            this.txtCoilRes.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCoilRes.SetIcon = (ParameterIcon)4;
            this.txtCoilRes.SetPrecision = 1;
            this.txtCoilRes.ShowIcon = true;
            this.txtCoilRes.Size = new System.Drawing.Size(287, 20);
            this.txtCoilRes.SuppressResize = true;
            this.txtCoilRes.TabIndex = 35;
            this.txtCoilRes.Tag = "1";
            this.txtCoilRes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoilRes.TextWidth = 100;
            this.txtCoilRes.ToolTipIcon = null;
            this.txtCoilRes.ToolTipText = "";
            this.txtCoilRes.UnitTextId = "Ohm";
            this.txtCoilRes.UseSystemPasswordChar = false;
            this.txtCoilRes.VisibleLabel = true;
            this.txtCoilRes.VisibleUnit = true;
            this.txtCoilRes.WidthLabel = 120;
            this.txtCoilRes.WidthUnit = 30;
            this.txtCoilRes.WordWrap = true;
            // 
            // txtCoilInductance
            // 
            this.txtCoilInductance.AcceptsReturn = false;
            this.txtCoilInductance.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCoilInductance.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCoilInductance.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCoilInductance.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCoilInductance.AutoSize = true;
            this.txtCoilInductance.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCoilInductance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCoilInductance.CaptionLabel = "Coil Inductance";
            this.txtCoilInductance.CaptionUnit = "mH";
            this.txtCoilInductance.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCoilInductance.CycleTimeText = 0;
            this.txtCoilInductance.CycleTimeUnit = 0;
            this.txtCoilInductance.HideSelection = true;
            this.txtCoilInductance.LabelTextId = "Coil Inductance";
            this.txtCoilInductance.LeftLabel = 0;
            this.txtCoilInductance.LeftText = 150;
            this.txtCoilInductance.LeftUnit = 256;
            this.txtCoilInductance.Lines = new string[0];
            this.txtCoilInductance.Location = new System.Drawing.Point(16, 45);
            this.txtCoilInductance.MaxLength = 32767;
            this.txtCoilInductance.MaxLimt = "";
            this.txtCoilInductance.MinLimt = "";
            this.txtCoilInductance.Multiline = false;
            this.txtCoilInductance.Name = "txtCoilInductance";
            this.txtCoilInductance.ObjectNameDispVal = "";
            this.txtCoilInductance.ObjectNameText = "PrimaryCalcs_DR_CoilInductance";
            this.txtCoilInductance.ObjectNameUnit = "";
            this.txtCoilInductance.PasswordChar = '\0';
            this.txtCoilInductance.ReadOnly = false;
            this.txtCoilInductance.RegisterStatusText = false;
            this.txtCoilInductance.RegisterStatusUnit = false;
            this.txtCoilInductance.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCoilInductance.SetIcon = (ParameterIcon)4;
            this.txtCoilInductance.SetPrecision = 2;
            this.txtCoilInductance.ShowIcon = true;
            this.txtCoilInductance.Size = new System.Drawing.Size(287, 20);
            this.txtCoilInductance.SuppressResize = true;
            this.txtCoilInductance.TabIndex = 36;
            this.txtCoilInductance.Tag = "1";
            this.txtCoilInductance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoilInductance.TextWidth = 100;
            this.txtCoilInductance.ToolTipIcon = null;
            this.txtCoilInductance.ToolTipText = "";
            this.txtCoilInductance.UnitTextId = "mH";
            this.txtCoilInductance.UseSystemPasswordChar = false;
            this.txtCoilInductance.VisibleLabel = true;
            this.txtCoilInductance.VisibleUnit = true;
            this.txtCoilInductance.WidthLabel = 120;
            this.txtCoilInductance.WidthUnit = 30;
            this.txtCoilInductance.WordWrap = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnWriteCoilDiag);
            this.groupBox1.Controls.Add(this.cboTfeOnOff);
            this.groupBox1.Location = new System.Drawing.Point(11, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(712, 61);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            // 
            // btnWriteCoilDiag
            // 
            this.btnWriteCoilDiag.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnWriteCoilDiag.Location = new System.Drawing.Point(433, 21);
            this.btnWriteCoilDiag.Name = "btnWriteCoilDiag";
            this.btnWriteCoilDiag.Size = new System.Drawing.Size(157, 23);
            this.btnWriteCoilDiag.TabIndex = 0;
            this.btnWriteCoilDiag.Text = "On/Off";
            this.btnWriteCoilDiag.Click += new System.EventHandler(this.btnWriteEpdOnOff_Click);
            // 
            // cboTfeOnOff
            // 
            this.cboTfeOnOff.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboTfeOnOff.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboTfeOnOff.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboTfeOnOff.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboTfeOnOff.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboTfeOnOff.CaptionLabel = "Coil Diag On/Off";
            this.cboTfeOnOff.CaptionUnit = null;
            this.cboTfeOnOff.ComboWidth = 203;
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
            this.cboTfeOnOff.LabelTextId = "Coil Diag On/Off";
            this.cboTfeOnOff.LeftCombo = 150;
            this.cboTfeOnOff.LeftLabel = 0;
            this.cboTfeOnOff.LeftUnit = 359;
            this.cboTfeOnOff.Location = new System.Drawing.Point(16, 21);
            this.cboTfeOnOff.MaxDropDownItems = 8;
            this.cboTfeOnOff.MaxLength = 0;
            this.cboTfeOnOff.Name = "cboTfeOnOff";
            this.cboTfeOnOff.ObjectNameCombo = "PrimaryCalcs_DR_CoilDiagnosis_OnOff";
            this.cboTfeOnOff.ObjectNameUnit = "";
            this.cboTfeOnOff.RegisterStatusCombo = false;
            this.cboTfeOnOff.RegisterStatusUnit = false;
            this.cboTfeOnOff.SelectedIndex = -1;
            this.cboTfeOnOff.SelectedItem = null;
            this.cboTfeOnOff.SelectedValue = null;
            this.cboTfeOnOff.SetIcon = (ComboParameterIcon)4;
            this.cboTfeOnOff.ShowIcon = true;
            this.cboTfeOnOff.Size = new System.Drawing.Size(376, 21);
            this.cboTfeOnOff.Sorted = false;
            this.cboTfeOnOff.SuppressResize = true;
            this.cboTfeOnOff.TabIndex = 34;
            this.cboTfeOnOff.Tag = "1";
            this.cboTfeOnOff.ToolTipIcon = null;
            this.cboTfeOnOff.ToolTipText = "";
            this.cboTfeOnOff.UnitTextId = "";
            this.cboTfeOnOff.VisibleLabel = true;
            this.cboTfeOnOff.VisibleUnit = true;
            this.cboTfeOnOff.WidthLabel = 120;
            this.cboTfeOnOff.WidthUnit = 15;
            // 
            // DiagnosisCoil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpDiagnosisCoil);
            this.Name = "DiagnosisCoil";
            this.Size = new System.Drawing.Size(930, 330);
            this.grpDiagnosisCoil.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
