using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LORRINIA.Src;

namespace QUATAVIK.Src.Parameterize
{
    /// <summary>
    /// Modbus: the page of the MODBUS tree node. No Modbus item is named anywhere in the code, so
    /// the page shows its caption only; Parameterize never registers it as a view.
    /// </summary>
    public sealed class Modbus : UserControl
    {
        private IContainer components = null;

        private GroupBox grpModbus;

        public Modbus()
        {
            InitializeComponent();
        }

        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null)
                return;

            grpModbus.Text = objAlwaysView.LoadResString("MODBUS");
        }

        private void InitializeComponent()
        {
            grpModbus = new GroupBox();
            SuspendLayout();
            PageControls.PlaceGroup(grpModbus, "grpModbus", "Modbus", 15, 4, 702, 52);
            AutoScroll = true;
            Controls.Add(grpModbus);
            Name = "Modbus";
            Size = new Size(724, 628);
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
