namespace QUATAVIK.Src.Extras
{
  partial class Reset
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
    private void InitializeComponent()
    {
      this.grpReset = new System.Windows.Forms.GroupBox();
      this.btnReset = new System.Windows.Forms.Button();
      this.btnLoadFactorySettings = new System.Windows.Forms.Button();
      this.grpReset.SuspendLayout();
      this.SuspendLayout();
      // 
      // grpReset
      // 
      this.grpReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))),
        ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.grpReset.Controls.Add(this.btnReset);
      this.grpReset.Controls.Add(this.btnLoadFactorySettings);
      this.grpReset.Location = new System.Drawing.Point(17, 12);
      this.grpReset.Name = "grpReset";
      this.grpReset.Size = new System.Drawing.Size(384, 102);
      this.grpReset.TabIndex = 0;
      this.grpReset.TabStop = false;
      // 
      // btnReset
      // 
      this.btnReset.Location = new System.Drawing.Point(73, 21);
      this.btnReset.Name = "btnReset";
      this.btnReset.Size = new System.Drawing.Size(238, 23);
      this.btnReset.TabIndex = 6;
      this.btnReset.Text = "Reset Device";
      this.btnReset.UseVisualStyleBackColor = true;
      this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
      // 
      // btnLoadFactorySettings
      // 
      this.btnLoadFactorySettings.Location = new System.Drawing.Point(73, 57);
      this.btnLoadFactorySettings.Name = "btnLoadFactorySettings";
      this.btnLoadFactorySettings.Size = new System.Drawing.Size(238, 23);
      this.btnLoadFactorySettings.TabIndex = 5;
      this.btnLoadFactorySettings.Text = "Restore to Factory Defaults";
      this.btnLoadFactorySettings.UseVisualStyleBackColor = true;
      this.btnLoadFactorySettings.Visible = false;
      this.btnLoadFactorySettings.Click += new System.EventHandler(this.BtnLoadFactorySettingsClick);
      // 
      // Reset
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.grpReset);
      this.Name = "Reset";
      this.Size = new System.Drawing.Size(443, 143);
      this.grpReset.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.GroupBox grpReset;
    private System.Windows.Forms.Button btnLoadFactorySettings;
    private System.Windows.Forms.Button btnReset;
  }
}
