/*
 * Shows the maintenance timer in one group: an editable preset-cycle value and a read-only
 * remaining-time value refreshed with cycle time 10, both in hours. SetStartAlwView must run
 * before RefreshUI.
 */
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Maintenance timer: the preset cycle (written by Apply with WriteMaintenanceTimerReset,
    /// which restarts the timer) and the remaining time.
    /// </summary>
    public sealed class MaintenanceControl : UserControl
    {
        private IAlwaysView _objAlwaysView;

        private GroupBox grpMaintenance;
        private DTGLabelTextUnit txtPresetCycle;
        private DTGLabelTextUnit txtRemainingTime;

        public MaintenanceControl()
        {
            InitializeComponent();
        }

        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        /// <summary>
        /// Replaces the resource ids that InitializeComponent uses as first captions with the
        /// strings loaded through the always-view.
        /// </summary>
        public void RefreshUI()
        {
            grpMaintenance.Text = _objAlwaysView.LoadResString("MAINTENANCECONTROL");
            txtPresetCycle.CaptionLabel = _objAlwaysView.LoadResString("PRESETMAINTCYCLE");
            txtRemainingTime.CaptionLabel = _objAlwaysView.LoadResString("MAINTAINANCEREMTIME");
        }

        private void InitializeComponent()
        {
            this.grpMaintenance = new GroupBox();
            this.txtPresetCycle = PageControls.Text("txtPresetCycle", "PRESETMAINTCYCLE", "PhysicalBlockFEB_maintenanceTimerSetValue", "hours", 16, 22, false, 0);
            this.txtRemainingTime = PageControls.Text("txtRemainingTime", "MAINTAINANCEREMTIME", "PhysicalBlockFEB_maintenanceRemainingTime", "hours", 16, 48, true, 10);
            this.SuspendLayout();
            this.grpMaintenance.Controls.Add(this.txtPresetCycle);
            this.grpMaintenance.Controls.Add(this.txtRemainingTime);
            this.grpMaintenance.Location = new Point(3, 3);
            this.grpMaintenance.Name = "grpMaintenance";
            this.grpMaintenance.Size = new Size(540, 90);
            this.grpMaintenance.Text = "Maintenance Control";
            this.Controls.Add(this.grpMaintenance);
            this.Name = "MaintenanceControl";
            this.Size = new Size(560, 110);
            this.ResumeLayout(false);
        }
    }
}
