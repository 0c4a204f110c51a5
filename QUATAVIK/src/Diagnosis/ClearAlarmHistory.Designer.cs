namespace QUATAVIK.Src.Diagnosis
{
    partial class ClearAlarmHistory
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
            this.grpClearAlarmHistory = new System.Windows.Forms.GroupBox();
            this.lblClearAlarmHistory = new System.Windows.Forms.Label();
            this.btnClearAlarmHistory = new System.Windows.Forms.Button();
            this.grpClearAlarmHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpClearAlarmHistory
            // 
            this.grpClearAlarmHistory.Controls.Add(this.lblClearAlarmHistory);
            this.grpClearAlarmHistory.Controls.Add(this.btnClearAlarmHistory);
            this.grpClearAlarmHistory.Location = new System.Drawing.Point(8, 4);
            this.grpClearAlarmHistory.Name = "grpClearAlarmHistory";
            this.grpClearAlarmHistory.Size = new System.Drawing.Size(520, 120);
            this.grpClearAlarmHistory.TabIndex = 0;
            this.grpClearAlarmHistory.TabStop = false;
            this.grpClearAlarmHistory.Text = "Clear Alarm History";
            // 
            // lblClearAlarmHistory
            // 
            this.lblClearAlarmHistory.Location = new System.Drawing.Point(16, 24);
            this.lblClearAlarmHistory.Name = "lblClearAlarmHistory";
            this.lblClearAlarmHistory.Size = new System.Drawing.Size(490, 40);
            this.lblClearAlarmHistory.TabIndex = 0;
            this.lblClearAlarmHistory.Text = "Clears the alarm history in the transmitter: the count and the hours of each diagnosis condition.";
            // 
            // btnClearAlarmHistory
            // 
            this.btnClearAlarmHistory.Location = new System.Drawing.Point(16, 70);
            this.btnClearAlarmHistory.Name = "btnClearAlarmHistory";
            this.btnClearAlarmHistory.Size = new System.Drawing.Size(182, 30);
            this.btnClearAlarmHistory.TabIndex = 1;
            this.btnClearAlarmHistory.Text = "Clear Alarm History";
            this.btnClearAlarmHistory.UseVisualStyleBackColor = true;
            this.btnClearAlarmHistory.Click += new System.EventHandler(this.btnClearAlarmHistory_Click);
            // 
            // ClearAlarmHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpClearAlarmHistory);
            this.Name = "ClearAlarmHistory";
            this.Size = new System.Drawing.Size(540, 133);
            this.grpClearAlarmHistory.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpClearAlarmHistory;
        private System.Windows.Forms.Label lblClearAlarmHistory;
        private System.Windows.Forms.Button btnClearAlarmHistory;
    }
}
