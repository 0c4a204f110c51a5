namespace QUATAVIK.Src.Diagnosis
{
    partial class GroupMasking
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
            this.grpGroupMasking = new System.Windows.Forms.GroupBox();
            this.cboMaintenance = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboCheckFunction = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboOffSpecification = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpGroupMasking.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGroupMasking
            // 
            this.grpGroupMasking.Controls.Add(this.cboMaintenance);
            this.grpGroupMasking.Controls.Add(this.cboCheckFunction);
            this.grpGroupMasking.Controls.Add(this.cboOffSpecification);
            this.grpGroupMasking.Location = new System.Drawing.Point(8, 4);
            this.grpGroupMasking.Name = "grpGroupMasking";
            this.grpGroupMasking.Size = new System.Drawing.Size(560, 150);
            this.grpGroupMasking.TabIndex = 0;
            this.grpGroupMasking.TabStop = false;
            this.grpGroupMasking.Text = "Group Masking";
            // 
            // cboMaintenance
            // 
            this.cboMaintenance.CaptionLabel = "Maintenance Required";
            this.cboMaintenance.LabelTextId = "MAINTENANCE_REQUIRED";
            this.cboMaintenance.ObjectNameCombo = "Diag_alarmMaskingMaintenance";
            this.cboMaintenance.ObjectNameUnit = "";
            this.cboMaintenance.UnitTextId = "";
            this.cboMaintenance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaintenance.Editable = true;
            this.cboMaintenance.LeftLabel = 0;
            this.cboMaintenance.LeftCombo = 160;
            this.cboMaintenance.ComboWidth = 150;
            this.cboMaintenance.LeftUnit = 316;
            this.cboMaintenance.WidthLabel = 150;
            this.cboMaintenance.WidthUnit = 15;
            this.cboMaintenance.Location = new System.Drawing.Point(16, 24);
            this.cboMaintenance.Name = "cboMaintenance";
            this.cboMaintenance.Size = new System.Drawing.Size(320, 21);
            this.cboMaintenance.TabIndex = 0;
            this.cboMaintenance.Tag = "1";
            // 
            // cboCheckFunction
            // 
            this.cboCheckFunction.CaptionLabel = "Function Check";
            this.cboCheckFunction.LabelTextId = "FUNCTIONCHECK";
            this.cboCheckFunction.ObjectNameCombo = "Diag_alarmMaskingCheckFunction";
            this.cboCheckFunction.ObjectNameUnit = "";
            this.cboCheckFunction.UnitTextId = "";
            this.cboCheckFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCheckFunction.Editable = true;
            this.cboCheckFunction.LeftLabel = 0;
            this.cboCheckFunction.LeftCombo = 160;
            this.cboCheckFunction.ComboWidth = 150;
            this.cboCheckFunction.LeftUnit = 316;
            this.cboCheckFunction.WidthLabel = 150;
            this.cboCheckFunction.WidthUnit = 15;
            this.cboCheckFunction.Location = new System.Drawing.Point(16, 54);
            this.cboCheckFunction.Name = "cboCheckFunction";
            this.cboCheckFunction.Size = new System.Drawing.Size(320, 21);
            this.cboCheckFunction.TabIndex = 1;
            this.cboCheckFunction.Tag = "1";
            // 
            // cboOffSpecification
            // 
            this.cboOffSpecification.CaptionLabel = "Out of Specification";
            this.cboOffSpecification.LabelTextId = "OUTOFSPECIFICATION";
            this.cboOffSpecification.ObjectNameCombo = "Diag_alarmMaskingOffSpecification";
            this.cboOffSpecification.ObjectNameUnit = "";
            this.cboOffSpecification.UnitTextId = "";
            this.cboOffSpecification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOffSpecification.Editable = true;
            this.cboOffSpecification.LeftLabel = 0;
            this.cboOffSpecification.LeftCombo = 160;
            this.cboOffSpecification.ComboWidth = 150;
            this.cboOffSpecification.LeftUnit = 316;
            this.cboOffSpecification.WidthLabel = 150;
            this.cboOffSpecification.WidthUnit = 15;
            this.cboOffSpecification.Location = new System.Drawing.Point(16, 84);
            this.cboOffSpecification.Name = "cboOffSpecification";
            this.cboOffSpecification.Size = new System.Drawing.Size(320, 21);
            this.cboOffSpecification.TabIndex = 2;
            this.cboOffSpecification.Tag = "1";
            // 
            // GroupMasking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpGroupMasking);
            this.Name = "GroupMasking";
            this.Size = new System.Drawing.Size(581, 167);
            this.grpGroupMasking.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpGroupMasking;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboMaintenance;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboCheckFunction;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboOffSpecification;
    }
}
