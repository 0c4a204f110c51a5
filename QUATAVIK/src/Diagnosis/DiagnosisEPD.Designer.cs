namespace QUATAVIK.Src.Diagnosis
{
    partial class DiagnosisEPD
    {
        private System.ComponentModel.IContainer components = null;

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
            this.grpDiagnosisEPD = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cboEpdOnOff = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnWriteEpdOnOff = new System.Windows.Forms.Button();
            this.lblEpdProgress = new System.Windows.Forms.Label();
            this.barControlEpdAdj = new FEX300EXT.BarControl();
            this.btnStartEpdAdjust = new System.Windows.Forms.Button();
            this.txtActualEpValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtEpThreshold = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnSetEpThreshold = new System.Windows.Forms.Button();
            this.txtManualEpAdjust = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnAdjustEp = new System.Windows.Forms.Button();
            this.grpDiagnosisEPD.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDiagnosisEPD
            // 
            this.grpDiagnosisEPD.Controls.Add(this.groupBox3);
            this.grpDiagnosisEPD.Controls.Add(this.groupBox2);
            this.grpDiagnosisEPD.Controls.Add(this.groupBox1);
            this.grpDiagnosisEPD.Location = new System.Drawing.Point(17, 11);
            this.grpDiagnosisEPD.Name = "grpDiagnosisEPD";
            this.grpDiagnosisEPD.Size = new System.Drawing.Size(740, 362);
            this.grpDiagnosisEPD.TabIndex = 0;
            this.grpDiagnosisEPD.TabStop = false;
            this.grpDiagnosisEPD.Text = "Empty Pipe Detector";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboEpdOnOff);
            this.groupBox1.Controls.Add(this.btnWriteEpdOnOff);
            this.groupBox1.Controls.Add(this.lblEpdProgress);
            this.groupBox1.Controls.Add(this.barControlEpdAdj);
            this.groupBox1.Controls.Add(this.btnStartEpdAdjust);
            this.groupBox1.Location = new System.Drawing.Point(16, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(715, 159);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cboEpdOnOff
            // 
            this.cboEpdOnOff.CaptionLabel = "Empty Pipe Detector";
            this.cboEpdOnOff.LabelTextId = "Empty Pipe Detector";
            this.cboEpdOnOff.ObjectNameCombo = "PrimaryCalcs_EpdOnOff";
            this.cboEpdOnOff.ObjectNameUnit = "";
            this.cboEpdOnOff.UnitTextId = "";
            this.cboEpdOnOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEpdOnOff.Editable = true;
            this.cboEpdOnOff.LeftLabel = 0;
            this.cboEpdOnOff.LeftCombo = 150;
            this.cboEpdOnOff.ComboWidth = 100;
            this.cboEpdOnOff.LeftUnit = 256;
            this.cboEpdOnOff.WidthLabel = 145;
            this.cboEpdOnOff.WidthUnit = 15;
            this.cboEpdOnOff.Location = new System.Drawing.Point(16, 21);
            this.cboEpdOnOff.Name = "cboEpdOnOff";
            this.cboEpdOnOff.Size = new System.Drawing.Size(287, 21);
            this.cboEpdOnOff.TabIndex = 0;
            this.cboEpdOnOff.Tag = "1";
            // 
            // btnWriteEpdOnOff
            // 
            this.btnWriteEpdOnOff.Location = new System.Drawing.Point(420, 19);
            this.btnWriteEpdOnOff.Name = "btnWriteEpdOnOff";
            this.btnWriteEpdOnOff.Size = new System.Drawing.Size(182, 23);
            this.btnWriteEpdOnOff.TabIndex = 1;
            this.btnWriteEpdOnOff.Text = "Set Epd On/Off";
            this.btnWriteEpdOnOff.UseVisualStyleBackColor = true;
            this.btnWriteEpdOnOff.Click += new System.EventHandler(this.btnWriteEpdOnOff_Click);
            // 
            // lblEpdProgress
            // 
            this.lblEpdProgress.AutoSize = true;
            this.lblEpdProgress.Location = new System.Drawing.Point(18, 88);
            this.lblEpdProgress.Name = "lblEpdProgress";
            this.lblEpdProgress.Size = new System.Drawing.Size(48, 13);
            this.lblEpdProgress.TabIndex = 2;
            this.lblEpdProgress.Text = "Progress";
            // 
            // barControlEpdAdj
            // 
            this.barControlEpdAdj.BarColor = System.Drawing.Color.DodgerBlue;
            this.barControlEpdAdj.Location = new System.Drawing.Point(96, 62);
            this.barControlEpdAdj.Name = "barControlEpdAdj";
            this.barControlEpdAdj.Size = new System.Drawing.Size(300, 75);
            this.barControlEpdAdj.TabIndex = 3;
            this.barControlEpdAdj.Value = 0;
            // 
            // btnStartEpdAdjust
            // 
            this.btnStartEpdAdjust.Location = new System.Drawing.Point(420, 81);
            this.btnStartEpdAdjust.Name = "btnStartEpdAdjust";
            this.btnStartEpdAdjust.Size = new System.Drawing.Size(182, 30);
            this.btnStartEpdAdjust.TabIndex = 4;
            this.btnStartEpdAdjust.Text = "Start Epd Adjust";
            this.btnStartEpdAdjust.UseVisualStyleBackColor = true;
            this.btnStartEpdAdjust.Click += new System.EventHandler(this.btnStartEpdAdjust_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtActualEpValue);
            this.groupBox2.Controls.Add(this.txtEpThreshold);
            this.groupBox2.Controls.Add(this.btnSetEpThreshold);
            this.groupBox2.Location = new System.Drawing.Point(16, 183);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(715, 94);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // txtActualEpValue
            // 
            this.txtActualEpValue.CaptionLabel = "Detector EP Value";
            this.txtActualEpValue.LabelTextId = "Detector EP Value";
            this.txtActualEpValue.CaptionUnit = "Hz";
            this.txtActualEpValue.UnitTextId = "Hz";
            this.txtActualEpValue.ObjectNameText = "Primarycalcs_ActualEpValue";
            this.txtActualEpValue.ObjectNameUnit = "";
            this.txtActualEpValue.CycleTimeText = ((short)(10));
            this.txtActualEpValue.ReadOnly = true;
            this.txtActualEpValue.SetPrecision = 0;
            this.txtActualEpValue.LeftLabel = 0;
            this.txtActualEpValue.LeftText = 150;
            this.txtActualEpValue.TextWidth = 100;
            this.txtActualEpValue.LeftUnit = 256;
            this.txtActualEpValue.WidthLabel = 145;
            this.txtActualEpValue.WidthUnit = 30;
            this.txtActualEpValue.Location = new System.Drawing.Point(16, 29);
            this.txtActualEpValue.Name = "txtActualEpValue";
            this.txtActualEpValue.Size = new System.Drawing.Size(287, 20);
            this.txtActualEpValue.TabIndex = 0;
            this.txtActualEpValue.Tag = "1";
            // 
            // txtEpThreshold
            // 
            this.txtEpThreshold.CaptionLabel = "Threshold";
            this.txtEpThreshold.LabelTextId = "Threshold";
            this.txtEpThreshold.CaptionUnit = "Hz";
            this.txtEpThreshold.UnitTextId = "Hz";
            this.txtEpThreshold.ObjectNameText = "Primarycalcs_ThresholdEp";
            this.txtEpThreshold.ObjectNameUnit = "";
            this.txtEpThreshold.SetPrecision = 0;
            this.txtEpThreshold.ToolTipText = "10...3200";
            this.txtEpThreshold.LeftLabel = 0;
            this.txtEpThreshold.LeftText = 150;
            this.txtEpThreshold.TextWidth = 100;
            this.txtEpThreshold.LeftUnit = 256;
            this.txtEpThreshold.WidthLabel = 145;
            this.txtEpThreshold.WidthUnit = 30;
            this.txtEpThreshold.Location = new System.Drawing.Point(16, 60);
            this.txtEpThreshold.Name = "txtEpThreshold";
            this.txtEpThreshold.Size = new System.Drawing.Size(287, 20);
            this.txtEpThreshold.TabIndex = 1;
            this.txtEpThreshold.Tag = "1";
            // 
            // btnSetEpThreshold
            // 
            this.btnSetEpThreshold.Location = new System.Drawing.Point(420, 60);
            this.btnSetEpThreshold.Name = "btnSetEpThreshold";
            this.btnSetEpThreshold.Size = new System.Drawing.Size(182, 23);
            this.btnSetEpThreshold.TabIndex = 2;
            this.btnSetEpThreshold.Text = "Set Ep Threshold";
            this.btnSetEpThreshold.UseVisualStyleBackColor = true;
            this.btnSetEpThreshold.Click += new System.EventHandler(this.btnSetEpThreshold_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtManualEpAdjust);
            this.groupBox3.Controls.Add(this.btnAdjustEp);
            this.groupBox3.Location = new System.Drawing.Point(16, 282);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(715, 69);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // txtManualEpAdjust
            // 
            this.txtManualEpAdjust.CaptionLabel = "Manual Adjust EP F.";
            this.txtManualEpAdjust.LabelTextId = "Manual Adjust EP F.";
            this.txtManualEpAdjust.CaptionUnit = "";
            this.txtManualEpAdjust.UnitTextId = "";
            this.txtManualEpAdjust.ObjectNameText = "Primarycalcs_ManualEpAdjust";
            this.txtManualEpAdjust.ObjectNameUnit = "";
            this.txtManualEpAdjust.SetPrecision = 0;
            this.txtManualEpAdjust.ToolTipText = "0...255";
            this.txtManualEpAdjust.LeftLabel = 0;
            this.txtManualEpAdjust.LeftText = 150;
            this.txtManualEpAdjust.TextWidth = 100;
            this.txtManualEpAdjust.LeftUnit = 256;
            this.txtManualEpAdjust.WidthLabel = 145;
            this.txtManualEpAdjust.WidthUnit = 30;
            this.txtManualEpAdjust.Location = new System.Drawing.Point(16, 19);
            this.txtManualEpAdjust.Name = "txtManualEpAdjust";
            this.txtManualEpAdjust.Size = new System.Drawing.Size(287, 20);
            this.txtManualEpAdjust.TabIndex = 0;
            this.txtManualEpAdjust.Tag = "1";
            // 
            // btnAdjustEp
            // 
            this.btnAdjustEp.Location = new System.Drawing.Point(420, 19);
            this.btnAdjustEp.Name = "btnAdjustEp";
            this.btnAdjustEp.Size = new System.Drawing.Size(182, 23);
            this.btnAdjustEp.TabIndex = 1;
            this.btnAdjustEp.Text = "Manual Adjust Ep";
            this.btnAdjustEp.UseVisualStyleBackColor = true;
            this.btnAdjustEp.Click += new System.EventHandler(this.btnAdjustEp_Click);
            // 
            // DiagnosisEPD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpDiagnosisEPD);
            this.Name = "DiagnosisEPD";
            this.Size = new System.Drawing.Size(780, 390);
            this.grpDiagnosisEPD.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDiagnosisEPD;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboEpdOnOff;
        private System.Windows.Forms.Button btnWriteEpdOnOff;
        private System.Windows.Forms.Label lblEpdProgress;
        private FEX300EXT.BarControl barControlEpdAdj;
        private System.Windows.Forms.Button btnStartEpdAdjust;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtActualEpValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtEpThreshold;
        private System.Windows.Forms.Button btnSetEpThreshold;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtManualEpAdjust;
        private System.Windows.Forms.Button btnAdjustEp;
    }
}
