namespace QUATAVIK.Src.Extras
{
    partial class Parameter_Dump
    {
        private System.Windows.Forms.GroupBox grpReset;
        private System.Windows.Forms.Button btnExportToCSV;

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
            this.grpReset = new System.Windows.Forms.GroupBox();
            this.btnExportToCSV = new System.Windows.Forms.Button();
            this.grpReset.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpReset
            // 
            this.grpReset.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grpReset.Controls.Add(this.btnExportToCSV);
            this.grpReset.Location = new System.Drawing.Point(17, 12);
            this.grpReset.Name = "grpReset";
            this.grpReset.Size = new System.Drawing.Size(384, 102);
            this.grpReset.TabIndex = 0;
            this.grpReset.TabStop = false;
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.Location = new System.Drawing.Point(85, 30);
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(222, 39);
            this.btnExportToCSV.TabIndex = 0;
            this.btnExportToCSV.Text = "Parameter Dump to CSV";
            this.btnExportToCSV.UseVisualStyleBackColor = true;
            this.btnExportToCSV.Click += new System.EventHandler(this.button1_Click);
            // 
            // Parameter_Dump
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpReset);
            this.Name = "Parameter_Dump";
            this.Size = new System.Drawing.Size(443, 143);
            this.grpReset.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
