/*
 * Builds one combo for each DiagnosisOverview.Conditions entry, bound to Diag_namurClass1, 2 and
 * so on, all in one group. The index ties combo, condition and item together: i = 2 gives
 * cboNamurClass3 at y 82, bound to Diag_namurClass3. SetAlwaysViewObject must come before
 * RefreshStrings, and after CleanUp it must be called again.
 */
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// NAMUR (NE 107) configuration: the status class each diagnosis condition reports. Apply
    /// downloads it with Constants.SEQUENCE_NAMURCONFIGURATION_DOWNLOAD.
    /// </summary>
    public sealed class SlotConfiguration : UserControl
    {
        private IAlwaysView _objAlwaysView;

        private GroupBox grpNamur;
        private DTGLblCmbUnit[] cboClasses;

        public SlotConfiguration()
        {
            InitializeComponent();
        }

        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        internal void RefreshStrings()
        {
            grpNamur.Text = _objAlwaysView.LoadResString("DIA_NECONFIG");
            for (int i = 0; i < cboClasses.Length; i++)
                cboClasses[i].CaptionLabel = _objAlwaysView.LoadResString(DiagnosisOverview.Conditions[i]);
        }

        internal void CleanUp()
        {
            _objAlwaysView = null;
        }

        private void InitializeComponent()
        {
            this.grpNamur = new GroupBox();
            this.cboClasses = new DTGLblCmbUnit[DiagnosisOverview.Conditions.Length];
            this.SuspendLayout();
            for (int i = 0; i < cboClasses.Length; i++)
            {
                this.cboClasses[i] = PageControls.Combo("cboNamurClass" + (i + 1), DiagnosisOverview.Conditions[i], "Diag_namurClass" + (i + 1), 16, 22 + 30 * i);
                this.grpNamur.Controls.Add(this.cboClasses[i]);
            }
            this.grpNamur.Location = new Point(3, 3);
            this.grpNamur.Name = "grpNamur";
            this.grpNamur.Size = new Size(540, 270);
            this.grpNamur.Text = "NAMUR";
            this.Controls.Add(this.grpNamur);
            this.Name = "SlotConfiguration";
            this.Size = new Size(560, 290);
            this.ResumeLayout(false);
        }
    }
}
