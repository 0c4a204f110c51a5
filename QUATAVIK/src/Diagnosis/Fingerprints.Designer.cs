namespace QUATAVIK.Src.Diagnosis
{
    partial class Fingerprints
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
            this.grpFingerprints = new System.Windows.Forms.GroupBox();
            this.grpTransmitter = new System.Windows.Forms.GroupBox();
            this.grpSensor = new System.Windows.Forms.GroupBox();
            this.grpFingerprinting = new System.Windows.Forms.GroupBox();
            this.txtTxFactoryCmr = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTxFactory1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTxFactory10 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTxCustomerCmr = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTxCustomer1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTxCustomer10 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSeFactoryCoil = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSeFactoryE1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSeFactoryE2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSeCustomerCoil = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSeCustomerE1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSeCustomerE2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.lblFPProgress = new System.Windows.Forms.Label();
            this.FPbarControl = new FEX300EXT.BarControl();
            this.btnStartFingerprint = new System.Windows.Forms.Button();
            this.cboFPResults = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnReadResults = new System.Windows.Forms.Button();
            this.grpFingerprints.SuspendLayout();
            this.grpTransmitter.SuspendLayout();
            this.grpSensor.SuspendLayout();
            this.grpFingerprinting.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFingerprints
            // 
            this.grpFingerprints.Controls.Add(this.grpTransmitter);
            this.grpFingerprints.Controls.Add(this.grpSensor);
            this.grpFingerprints.Controls.Add(this.grpFingerprinting);
            this.grpFingerprints.Location = new System.Drawing.Point(8, 4);
            this.grpFingerprints.Name = "grpFingerprints";
            this.grpFingerprints.Size = new System.Drawing.Size(680, 380);
            this.grpFingerprints.TabIndex = 0;
            this.grpFingerprints.TabStop = false;
            this.grpFingerprints.Text = "Fingerprints";
            // 
            // grpTransmitter
            // 
            this.grpTransmitter.Controls.Add(this.txtTxFactoryCmr);
            this.grpTransmitter.Controls.Add(this.txtTxFactory1);
            this.grpTransmitter.Controls.Add(this.txtTxFactory10);
            this.grpTransmitter.Controls.Add(this.txtTxCustomerCmr);
            this.grpTransmitter.Controls.Add(this.txtTxCustomer1);
            this.grpTransmitter.Controls.Add(this.txtTxCustomer10);
            this.grpTransmitter.Location = new System.Drawing.Point(10, 18);
            this.grpTransmitter.Name = "grpTransmitter";
            this.grpTransmitter.Size = new System.Drawing.Size(660, 96);
            this.grpTransmitter.TabIndex = 0;
            this.grpTransmitter.TabStop = false;
            this.grpTransmitter.Text = "Transmitter";
            // 
            // txtTxFactoryCmr
            // 
            this.txtTxFactoryCmr.CaptionLabel = "Tx Factory CMR";
            this.txtTxFactoryCmr.LabelTextId = "Tx Factory CMR";
            this.txtTxFactoryCmr.CaptionUnit = "m/sec";
            this.txtTxFactoryCmr.UnitTextId = "m/sec";
            this.txtTxFactoryCmr.ObjectNameText = "PrimaryCalcs_FactoryFingerprint1";
            this.txtTxFactoryCmr.ObjectNameUnit = "";
            this.txtTxFactoryCmr.ReadOnly = true;
            this.txtTxFactoryCmr.SetPrecision = 3;
            this.txtTxFactoryCmr.LeftLabel = 0;
            this.txtTxFactoryCmr.LeftText = 160;
            this.txtTxFactoryCmr.TextWidth = 100;
            this.txtTxFactoryCmr.LeftUnit = 266;
            this.txtTxFactoryCmr.WidthLabel = 150;
            this.txtTxFactoryCmr.WidthUnit = 40;
            this.txtTxFactoryCmr.Location = new System.Drawing.Point(16, 20);
            this.txtTxFactoryCmr.Name = "txtTxFactoryCmr";
            this.txtTxFactoryCmr.Size = new System.Drawing.Size(310, 20);
            this.txtTxFactoryCmr.TabIndex = 0;
            this.txtTxFactoryCmr.Tag = "1";
            // 
            // txtTxFactory1
            // 
            this.txtTxFactory1.CaptionLabel = "Tx Factory 1m/s";
            this.txtTxFactory1.LabelTextId = "Tx Factory 1m/s";
            this.txtTxFactory1.CaptionUnit = "m/sec";
            this.txtTxFactory1.UnitTextId = "m/sec";
            this.txtTxFactory1.ObjectNameText = "PrimaryCalcs_FactoryFingerprint2";
            this.txtTxFactory1.ObjectNameUnit = "";
            this.txtTxFactory1.ReadOnly = true;
            this.txtTxFactory1.SetPrecision = 3;
            this.txtTxFactory1.LeftLabel = 0;
            this.txtTxFactory1.LeftText = 160;
            this.txtTxFactory1.TextWidth = 100;
            this.txtTxFactory1.LeftUnit = 266;
            this.txtTxFactory1.WidthLabel = 150;
            this.txtTxFactory1.WidthUnit = 40;
            this.txtTxFactory1.Location = new System.Drawing.Point(16, 46);
            this.txtTxFactory1.Name = "txtTxFactory1";
            this.txtTxFactory1.Size = new System.Drawing.Size(310, 20);
            this.txtTxFactory1.TabIndex = 1;
            this.txtTxFactory1.Tag = "1";
            // 
            // txtTxFactory10
            // 
            this.txtTxFactory10.CaptionLabel = "Tx Factory 10m/s";
            this.txtTxFactory10.LabelTextId = "Tx Factory 10m/s";
            this.txtTxFactory10.CaptionUnit = "m/sec";
            this.txtTxFactory10.UnitTextId = "m/sec";
            this.txtTxFactory10.ObjectNameText = "PrimaryCalcs_FactoryFingerprint3";
            this.txtTxFactory10.ObjectNameUnit = "";
            this.txtTxFactory10.ReadOnly = true;
            this.txtTxFactory10.SetPrecision = 3;
            this.txtTxFactory10.LeftLabel = 0;
            this.txtTxFactory10.LeftText = 160;
            this.txtTxFactory10.TextWidth = 100;
            this.txtTxFactory10.LeftUnit = 266;
            this.txtTxFactory10.WidthLabel = 150;
            this.txtTxFactory10.WidthUnit = 40;
            this.txtTxFactory10.Location = new System.Drawing.Point(16, 72);
            this.txtTxFactory10.Name = "txtTxFactory10";
            this.txtTxFactory10.Size = new System.Drawing.Size(310, 20);
            this.txtTxFactory10.TabIndex = 2;
            this.txtTxFactory10.Tag = "1";
            // 
            // txtTxCustomerCmr
            // 
            this.txtTxCustomerCmr.CaptionLabel = "Tx Customer CMR";
            this.txtTxCustomerCmr.LabelTextId = "Tx Customer CMR";
            this.txtTxCustomerCmr.CaptionUnit = "m/sec";
            this.txtTxCustomerCmr.UnitTextId = "m/sec";
            this.txtTxCustomerCmr.ObjectNameText = "PrimaryCalcs_CustomFingerprint1";
            this.txtTxCustomerCmr.ObjectNameUnit = "";
            this.txtTxCustomerCmr.ReadOnly = true;
            this.txtTxCustomerCmr.SetPrecision = 3;
            this.txtTxCustomerCmr.LeftLabel = 0;
            this.txtTxCustomerCmr.LeftText = 160;
            this.txtTxCustomerCmr.TextWidth = 100;
            this.txtTxCustomerCmr.LeftUnit = 266;
            this.txtTxCustomerCmr.WidthLabel = 150;
            this.txtTxCustomerCmr.WidthUnit = 40;
            this.txtTxCustomerCmr.Location = new System.Drawing.Point(330, 20);
            this.txtTxCustomerCmr.Name = "txtTxCustomerCmr";
            this.txtTxCustomerCmr.Size = new System.Drawing.Size(310, 20);
            this.txtTxCustomerCmr.TabIndex = 3;
            this.txtTxCustomerCmr.Tag = "1";
            // 
            // txtTxCustomer1
            // 
            this.txtTxCustomer1.CaptionLabel = "Tx Customer 1m/s";
            this.txtTxCustomer1.LabelTextId = "Tx Customer 1m/s";
            this.txtTxCustomer1.CaptionUnit = "m/sec";
            this.txtTxCustomer1.UnitTextId = "m/sec";
            this.txtTxCustomer1.ObjectNameText = "PrimaryCalcs_CustomFingerprint2";
            this.txtTxCustomer1.ObjectNameUnit = "";
            this.txtTxCustomer1.ReadOnly = true;
            this.txtTxCustomer1.SetPrecision = 3;
            this.txtTxCustomer1.LeftLabel = 0;
            this.txtTxCustomer1.LeftText = 160;
            this.txtTxCustomer1.TextWidth = 100;
            this.txtTxCustomer1.LeftUnit = 266;
            this.txtTxCustomer1.WidthLabel = 150;
            this.txtTxCustomer1.WidthUnit = 40;
            this.txtTxCustomer1.Location = new System.Drawing.Point(330, 46);
            this.txtTxCustomer1.Name = "txtTxCustomer1";
            this.txtTxCustomer1.Size = new System.Drawing.Size(310, 20);
            this.txtTxCustomer1.TabIndex = 4;
            this.txtTxCustomer1.Tag = "1";
            // 
            // txtTxCustomer10
            // 
            this.txtTxCustomer10.CaptionLabel = "Tx Customer 10m/s";
            this.txtTxCustomer10.LabelTextId = "Tx Customer 10m/s";
            this.txtTxCustomer10.CaptionUnit = "m/sec";
            this.txtTxCustomer10.UnitTextId = "m/sec";
            this.txtTxCustomer10.ObjectNameText = "PrimaryCalcs_CustomFingerprint3";
            this.txtTxCustomer10.ObjectNameUnit = "";
            this.txtTxCustomer10.ReadOnly = true;
            this.txtTxCustomer10.SetPrecision = 3;
            this.txtTxCustomer10.LeftLabel = 0;
            this.txtTxCustomer10.LeftText = 160;
            this.txtTxCustomer10.TextWidth = 100;
            this.txtTxCustomer10.LeftUnit = 266;
            this.txtTxCustomer10.WidthLabel = 150;
            this.txtTxCustomer10.WidthUnit = 40;
            this.txtTxCustomer10.Location = new System.Drawing.Point(330, 72);
            this.txtTxCustomer10.Name = "txtTxCustomer10";
            this.txtTxCustomer10.Size = new System.Drawing.Size(310, 20);
            this.txtTxCustomer10.TabIndex = 5;
            this.txtTxCustomer10.Tag = "1";
            // 
            // grpSensor
            // 
            this.grpSensor.Controls.Add(this.txtSeFactoryCoil);
            this.grpSensor.Controls.Add(this.txtSeFactoryE1);
            this.grpSensor.Controls.Add(this.txtSeFactoryE2);
            this.grpSensor.Controls.Add(this.txtSeCustomerCoil);
            this.grpSensor.Controls.Add(this.txtSeCustomerE1);
            this.grpSensor.Controls.Add(this.txtSeCustomerE2);
            this.grpSensor.Location = new System.Drawing.Point(10, 118);
            this.grpSensor.Name = "grpSensor";
            this.grpSensor.Size = new System.Drawing.Size(660, 96);
            this.grpSensor.TabIndex = 1;
            this.grpSensor.TabStop = false;
            this.grpSensor.Text = "Sensor";
            this.grpSensor.Visible = false;
            // 
            // txtSeFactoryCoil
            // 
            this.txtSeFactoryCoil.CaptionLabel = "Se Factory Coil Ind.";
            this.txtSeFactoryCoil.LabelTextId = "Se Factory Coil Ind.";
            this.txtSeFactoryCoil.CaptionUnit = "m/H";
            this.txtSeFactoryCoil.UnitTextId = "m/H";
            this.txtSeFactoryCoil.ObjectNameText = "PrimaryCalcs_FP_SeFactoryFingerprint_CoilInductance";
            this.txtSeFactoryCoil.ObjectNameUnit = "";
            this.txtSeFactoryCoil.ReadOnly = true;
            this.txtSeFactoryCoil.SetPrecision = 3;
            this.txtSeFactoryCoil.LeftLabel = 0;
            this.txtSeFactoryCoil.LeftText = 160;
            this.txtSeFactoryCoil.TextWidth = 100;
            this.txtSeFactoryCoil.LeftUnit = 266;
            this.txtSeFactoryCoil.WidthLabel = 150;
            this.txtSeFactoryCoil.WidthUnit = 40;
            this.txtSeFactoryCoil.Location = new System.Drawing.Point(16, 20);
            this.txtSeFactoryCoil.Name = "txtSeFactoryCoil";
            this.txtSeFactoryCoil.Size = new System.Drawing.Size(310, 20);
            this.txtSeFactoryCoil.TabIndex = 0;
            this.txtSeFactoryCoil.Tag = "1";
            // 
            // txtSeFactoryE1
            // 
            this.txtSeFactoryE1.CaptionLabel = "Se Factory Imp. E1";
            this.txtSeFactoryE1.LabelTextId = "Se Factory Imp. E1";
            this.txtSeFactoryE1.CaptionUnit = "Ohm";
            this.txtSeFactoryE1.UnitTextId = "Ohm";
            this.txtSeFactoryE1.ObjectNameText = "PrimaryCalcs_FP_SeFactoryFingerprint_ElectrodeImpedance_0";
            this.txtSeFactoryE1.ObjectNameUnit = "";
            this.txtSeFactoryE1.ReadOnly = true;
            this.txtSeFactoryE1.SetPrecision = 3;
            this.txtSeFactoryE1.LeftLabel = 0;
            this.txtSeFactoryE1.LeftText = 160;
            this.txtSeFactoryE1.TextWidth = 100;
            this.txtSeFactoryE1.LeftUnit = 266;
            this.txtSeFactoryE1.WidthLabel = 150;
            this.txtSeFactoryE1.WidthUnit = 40;
            this.txtSeFactoryE1.Location = new System.Drawing.Point(16, 46);
            this.txtSeFactoryE1.Name = "txtSeFactoryE1";
            this.txtSeFactoryE1.Size = new System.Drawing.Size(310, 20);
            this.txtSeFactoryE1.TabIndex = 1;
            this.txtSeFactoryE1.Tag = "1";
            // 
            // txtSeFactoryE2
            // 
            this.txtSeFactoryE2.CaptionLabel = "Se Factory Imp. E2";
            this.txtSeFactoryE2.LabelTextId = "Se Factory Imp. E2";
            this.txtSeFactoryE2.CaptionUnit = "Ohm";
            this.txtSeFactoryE2.UnitTextId = "Ohm";
            this.txtSeFactoryE2.ObjectNameText = "PrimaryCalcs_FP_SeFactoryFingerprint_ElectrodeImpedance_1";
            this.txtSeFactoryE2.ObjectNameUnit = "";
            this.txtSeFactoryE2.ReadOnly = true;
            this.txtSeFactoryE2.SetPrecision = 3;
            this.txtSeFactoryE2.LeftLabel = 0;
            this.txtSeFactoryE2.LeftText = 160;
            this.txtSeFactoryE2.TextWidth = 100;
            this.txtSeFactoryE2.LeftUnit = 266;
            this.txtSeFactoryE2.WidthLabel = 150;
            this.txtSeFactoryE2.WidthUnit = 40;
            this.txtSeFactoryE2.Location = new System.Drawing.Point(16, 72);
            this.txtSeFactoryE2.Name = "txtSeFactoryE2";
            this.txtSeFactoryE2.Size = new System.Drawing.Size(310, 20);
            this.txtSeFactoryE2.TabIndex = 2;
            this.txtSeFactoryE2.Tag = "1";
            // 
            // txtSeCustomerCoil
            // 
            this.txtSeCustomerCoil.CaptionLabel = "Se Customer Coil Ind.";
            this.txtSeCustomerCoil.LabelTextId = "Se Customer Coil Ind.";
            this.txtSeCustomerCoil.CaptionUnit = "m/H";
            this.txtSeCustomerCoil.UnitTextId = "m/H";
            this.txtSeCustomerCoil.ObjectNameText = "PrimaryCalcs_FP_SeCustomFingerprint_CoilInductance";
            this.txtSeCustomerCoil.ObjectNameUnit = "";
            this.txtSeCustomerCoil.ReadOnly = true;
            this.txtSeCustomerCoil.SetPrecision = 3;
            this.txtSeCustomerCoil.LeftLabel = 0;
            this.txtSeCustomerCoil.LeftText = 160;
            this.txtSeCustomerCoil.TextWidth = 100;
            this.txtSeCustomerCoil.LeftUnit = 266;
            this.txtSeCustomerCoil.WidthLabel = 150;
            this.txtSeCustomerCoil.WidthUnit = 40;
            this.txtSeCustomerCoil.Location = new System.Drawing.Point(330, 20);
            this.txtSeCustomerCoil.Name = "txtSeCustomerCoil";
            this.txtSeCustomerCoil.Size = new System.Drawing.Size(310, 20);
            this.txtSeCustomerCoil.TabIndex = 3;
            this.txtSeCustomerCoil.Tag = "1";
            // 
            // txtSeCustomerE1
            // 
            this.txtSeCustomerE1.CaptionLabel = "Se Customer Imp. E1";
            this.txtSeCustomerE1.LabelTextId = "Se Customer Imp. E1";
            this.txtSeCustomerE1.CaptionUnit = "Ohm";
            this.txtSeCustomerE1.UnitTextId = "Ohm";
            this.txtSeCustomerE1.ObjectNameText = "PrimaryCalcs_FP_SeCustomFingerprint_ElectrodeImpedance_0";
            this.txtSeCustomerE1.ObjectNameUnit = "";
            this.txtSeCustomerE1.ReadOnly = true;
            this.txtSeCustomerE1.SetPrecision = 3;
            this.txtSeCustomerE1.LeftLabel = 0;
            this.txtSeCustomerE1.LeftText = 160;
            this.txtSeCustomerE1.TextWidth = 100;
            this.txtSeCustomerE1.LeftUnit = 266;
            this.txtSeCustomerE1.WidthLabel = 150;
            this.txtSeCustomerE1.WidthUnit = 40;
            this.txtSeCustomerE1.Location = new System.Drawing.Point(330, 46);
            this.txtSeCustomerE1.Name = "txtSeCustomerE1";
            this.txtSeCustomerE1.Size = new System.Drawing.Size(310, 20);
            this.txtSeCustomerE1.TabIndex = 4;
            this.txtSeCustomerE1.Tag = "1";
            // 
            // txtSeCustomerE2
            // 
            this.txtSeCustomerE2.CaptionLabel = "Se Customer Imp. E2";
            this.txtSeCustomerE2.LabelTextId = "Se Customer Imp. E2";
            this.txtSeCustomerE2.CaptionUnit = "Ohm";
            this.txtSeCustomerE2.UnitTextId = "Ohm";
            this.txtSeCustomerE2.ObjectNameText = "PrimaryCalcs_FP_SeCustomFingerprint_ElectrodeImpedance_1";
            this.txtSeCustomerE2.ObjectNameUnit = "";
            this.txtSeCustomerE2.ReadOnly = true;
            this.txtSeCustomerE2.SetPrecision = 3;
            this.txtSeCustomerE2.LeftLabel = 0;
            this.txtSeCustomerE2.LeftText = 160;
            this.txtSeCustomerE2.TextWidth = 100;
            this.txtSeCustomerE2.LeftUnit = 266;
            this.txtSeCustomerE2.WidthLabel = 150;
            this.txtSeCustomerE2.WidthUnit = 40;
            this.txtSeCustomerE2.Location = new System.Drawing.Point(330, 72);
            this.txtSeCustomerE2.Name = "txtSeCustomerE2";
            this.txtSeCustomerE2.Size = new System.Drawing.Size(310, 20);
            this.txtSeCustomerE2.TabIndex = 5;
            this.txtSeCustomerE2.Tag = "1";
            // 
            // grpFingerprinting
            // 
            this.grpFingerprinting.Controls.Add(this.lblFPProgress);
            this.grpFingerprinting.Controls.Add(this.FPbarControl);
            this.grpFingerprinting.Controls.Add(this.btnStartFingerprint);
            this.grpFingerprinting.Controls.Add(this.cboFPResults);
            this.grpFingerprinting.Controls.Add(this.btnReadResults);
            this.grpFingerprinting.Location = new System.Drawing.Point(10, 218);
            this.grpFingerprinting.Name = "grpFingerprinting";
            this.grpFingerprinting.Size = new System.Drawing.Size(660, 150);
            this.grpFingerprinting.TabIndex = 2;
            this.grpFingerprinting.TabStop = false;
            this.grpFingerprinting.Text = "";
            // 
            // lblFPProgress
            // 
            this.lblFPProgress.AutoSize = true;
            this.lblFPProgress.Location = new System.Drawing.Point(18, 40);
            this.lblFPProgress.Name = "lblFPProgress";
            this.lblFPProgress.Size = new System.Drawing.Size(48, 13);
            this.lblFPProgress.TabIndex = 0;
            this.lblFPProgress.Text = "Progress";
            // 
            // FPbarControl
            // 
            this.FPbarControl.BarColor = System.Drawing.Color.DodgerBlue;
            this.FPbarControl.Location = new System.Drawing.Point(90, 17);
            this.FPbarControl.Name = "FPbarControl";
            this.FPbarControl.Size = new System.Drawing.Size(340, 60);
            this.FPbarControl.TabIndex = 1;
            this.FPbarControl.Value = 0;
            // 
            // btnStartFingerprint
            // 
            this.btnStartFingerprint.Location = new System.Drawing.Point(450, 30);
            this.btnStartFingerprint.Name = "btnStartFingerprint";
            this.btnStartFingerprint.Size = new System.Drawing.Size(182, 30);
            this.btnStartFingerprint.TabIndex = 2;
            this.btnStartFingerprint.Text = "Start Fingerprinting";
            this.btnStartFingerprint.UseVisualStyleBackColor = true;
            this.btnStartFingerprint.Click += new System.EventHandler(this.btnStartFingerprint_Click);
            // 
            // cboFPResults
            // 
            this.cboFPResults.CaptionLabel = "Result FP Verification";
            this.cboFPResults.LabelTextId = "Result FP Verification";
            this.cboFPResults.ObjectNameCombo = "PRIMARY_CALCS_FP_CustomerFPResults";
            this.cboFPResults.ObjectNameUnit = "";
            this.cboFPResults.UnitTextId = "";
            this.cboFPResults.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFPResults.Editable = true;
            this.cboFPResults.Enabled = false;
            this.cboFPResults.LeftLabel = 0;
            this.cboFPResults.LeftCombo = 160;
            this.cboFPResults.ComboWidth = 150;
            this.cboFPResults.LeftUnit = 316;
            this.cboFPResults.WidthLabel = 150;
            this.cboFPResults.WidthUnit = 15;
            this.cboFPResults.Location = new System.Drawing.Point(16, 100);
            this.cboFPResults.Name = "cboFPResults";
            this.cboFPResults.Size = new System.Drawing.Size(320, 21);
            this.cboFPResults.TabIndex = 3;
            this.cboFPResults.Tag = "1";
            // 
            // btnReadResults
            // 
            this.btnReadResults.Location = new System.Drawing.Point(450, 98);
            this.btnReadResults.Name = "btnReadResults";
            this.btnReadResults.Size = new System.Drawing.Size(182, 23);
            this.btnReadResults.TabIndex = 4;
            this.btnReadResults.Text = "Read FP Results";
            this.btnReadResults.UseVisualStyleBackColor = true;
            this.btnReadResults.Click += new System.EventHandler(this.btnReadResults_Click);
            // 
            // Fingerprints
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpFingerprints);
            this.Name = "Fingerprints";
            this.Size = new System.Drawing.Size(856, 388);
            this.grpFingerprints.ResumeLayout(false);
            this.grpTransmitter.ResumeLayout(false);
            this.grpSensor.ResumeLayout(false);
            this.grpFingerprinting.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpFingerprints;
        private System.Windows.Forms.GroupBox grpTransmitter;
        private System.Windows.Forms.GroupBox grpSensor;
        private System.Windows.Forms.GroupBox grpFingerprinting;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTxFactoryCmr;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTxFactory1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTxFactory10;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTxCustomerCmr;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTxCustomer1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTxCustomer10;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSeFactoryCoil;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSeFactoryE1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSeFactoryE2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSeCustomerCoil;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSeCustomerE1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSeCustomerE2;
        private System.Windows.Forms.Label lblFPProgress;
        private FEX300EXT.BarControl FPbarControl;
        private System.Windows.Forms.Button btnStartFingerprint;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboFPResults;
        private System.Windows.Forms.Button btnReadResults;
    }
}
