namespace QUATAVIK.Src.Diagnosis
{
    partial class AlarmLimits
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
            this.grpAlarmLimits = new System.Windows.Forms.GroupBox();
            this.txtQmMinAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmMaxAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMinAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMaxAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAlarmLimits.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAlarmLimits
            // 
            this.grpAlarmLimits.Controls.Add(this.txtQmMinAlarm);
            this.grpAlarmLimits.Controls.Add(this.txtQmMaxAlarm);
            this.grpAlarmLimits.Controls.Add(this.txtQvMinAlarm);
            this.grpAlarmLimits.Controls.Add(this.txtQvMaxAlarm);
            this.grpAlarmLimits.Location = new System.Drawing.Point(8, 4);
            this.grpAlarmLimits.Name = "grpAlarmLimits";
            this.grpAlarmLimits.Size = new System.Drawing.Size(560, 140);
            this.grpAlarmLimits.TabIndex = 0;
            this.grpAlarmLimits.TabStop = false;
            this.grpAlarmLimits.Text = "Alarm Limits";
            // 
            // txtQmMinAlarm
            // 
            this.txtQmMinAlarm.CaptionLabel = "Qm Mass Flow Min";
            this.txtQmMinAlarm.LabelTextId = "QMMASSFLOWMIN";
            this.txtQmMinAlarm.CaptionUnit = "%";
            this.txtQmMinAlarm.UnitTextId = "%";
            this.txtQmMinAlarm.ObjectNameText = "FrontendCalcs_QmMinAlarm";
            this.txtQmMinAlarm.ObjectNameUnit = "";
            this.txtQmMinAlarm.ReadOnly = false;
            this.txtQmMinAlarm.SetPrecision = 2;
            this.txtQmMinAlarm.ToolTipText = "0...100";
            this.txtQmMinAlarm.LeftLabel = 0;
            this.txtQmMinAlarm.LeftText = 160;
            this.txtQmMinAlarm.TextWidth = 100;
            this.txtQmMinAlarm.LeftUnit = 266;
            this.txtQmMinAlarm.WidthLabel = 150;
            this.txtQmMinAlarm.WidthUnit = 40;
            this.txtQmMinAlarm.Location = new System.Drawing.Point(16, 24);
            this.txtQmMinAlarm.Name = "txtQmMinAlarm";
            this.txtQmMinAlarm.Size = new System.Drawing.Size(310, 20);
            this.txtQmMinAlarm.TabIndex = 0;
            this.txtQmMinAlarm.Tag = "1";
            // 
            // txtQmMaxAlarm
            // 
            this.txtQmMaxAlarm.CaptionLabel = "Qm Mass Flow Max";
            this.txtQmMaxAlarm.LabelTextId = "QMMASSFLOWMAX";
            this.txtQmMaxAlarm.CaptionUnit = "%";
            this.txtQmMaxAlarm.UnitTextId = "%";
            this.txtQmMaxAlarm.ObjectNameText = "FrontendCalcs_QmMaxAlarm";
            this.txtQmMaxAlarm.ObjectNameUnit = "";
            this.txtQmMaxAlarm.ReadOnly = false;
            this.txtQmMaxAlarm.SetPrecision = 2;
            this.txtQmMaxAlarm.ToolTipText = "0...100";
            this.txtQmMaxAlarm.LeftLabel = 0;
            this.txtQmMaxAlarm.LeftText = 160;
            this.txtQmMaxAlarm.TextWidth = 100;
            this.txtQmMaxAlarm.LeftUnit = 266;
            this.txtQmMaxAlarm.WidthLabel = 150;
            this.txtQmMaxAlarm.WidthUnit = 40;
            this.txtQmMaxAlarm.Location = new System.Drawing.Point(16, 52);
            this.txtQmMaxAlarm.Name = "txtQmMaxAlarm";
            this.txtQmMaxAlarm.Size = new System.Drawing.Size(310, 20);
            this.txtQmMaxAlarm.TabIndex = 1;
            this.txtQmMaxAlarm.Tag = "1";
            // 
            // txtQvMinAlarm
            // 
            this.txtQvMinAlarm.CaptionLabel = "Qv Vol. Flow Min";
            this.txtQvMinAlarm.LabelTextId = "QVVOLFLOWMIN";
            this.txtQvMinAlarm.CaptionUnit = "%";
            this.txtQvMinAlarm.UnitTextId = "%";
            this.txtQvMinAlarm.ObjectNameText = "FrontendCalcs_QvMinAlarm";
            this.txtQvMinAlarm.ObjectNameUnit = "";
            this.txtQvMinAlarm.ReadOnly = false;
            this.txtQvMinAlarm.SetPrecision = 2;
            this.txtQvMinAlarm.ToolTipText = "0...100";
            this.txtQvMinAlarm.LeftLabel = 0;
            this.txtQvMinAlarm.LeftText = 160;
            this.txtQvMinAlarm.TextWidth = 100;
            this.txtQvMinAlarm.LeftUnit = 266;
            this.txtQvMinAlarm.WidthLabel = 150;
            this.txtQvMinAlarm.WidthUnit = 40;
            this.txtQvMinAlarm.Location = new System.Drawing.Point(16, 80);
            this.txtQvMinAlarm.Name = "txtQvMinAlarm";
            this.txtQvMinAlarm.Size = new System.Drawing.Size(310, 20);
            this.txtQvMinAlarm.TabIndex = 2;
            this.txtQvMinAlarm.Tag = "1";
            // 
            // txtQvMaxAlarm
            // 
            this.txtQvMaxAlarm.CaptionLabel = "Qv Vol. Flow Max";
            this.txtQvMaxAlarm.LabelTextId = "QVVOLFLOWMAX";
            this.txtQvMaxAlarm.CaptionUnit = "%";
            this.txtQvMaxAlarm.UnitTextId = "%";
            this.txtQvMaxAlarm.ObjectNameText = "FrontendCalcs_QvMaxAlarm";
            this.txtQvMaxAlarm.ObjectNameUnit = "";
            this.txtQvMaxAlarm.ReadOnly = false;
            this.txtQvMaxAlarm.SetPrecision = 2;
            this.txtQvMaxAlarm.ToolTipText = "0...100";
            this.txtQvMaxAlarm.LeftLabel = 0;
            this.txtQvMaxAlarm.LeftText = 160;
            this.txtQvMaxAlarm.TextWidth = 100;
            this.txtQvMaxAlarm.LeftUnit = 266;
            this.txtQvMaxAlarm.WidthLabel = 150;
            this.txtQvMaxAlarm.WidthUnit = 40;
            this.txtQvMaxAlarm.Location = new System.Drawing.Point(16, 108);
            this.txtQvMaxAlarm.Name = "txtQvMaxAlarm";
            this.txtQvMaxAlarm.Size = new System.Drawing.Size(310, 20);
            this.txtQvMaxAlarm.TabIndex = 3;
            this.txtQvMaxAlarm.Tag = "1";
            // 
            // AlarmLimits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAlarmLimits);
            this.Name = "AlarmLimits";
            this.Size = new System.Drawing.Size(804, 153);
            this.grpAlarmLimits.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAlarmLimits;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmMinAlarm;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmMaxAlarm;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQvMinAlarm;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQvMaxAlarm;
    }
}
