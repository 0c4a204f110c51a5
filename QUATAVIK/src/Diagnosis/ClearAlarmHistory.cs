using System;
using System.Windows.Forms;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis page to clear the alarm history of the transmitter
    /// </summary>
    public sealed partial class ClearAlarmHistory : UserControl
    {
        internal IAlwaysView ObjAlwaysView;

        public ClearAlarmHistory()
        {
            InitializeComponent();
        }

        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            ObjAlwaysView = alwaysView;
        }

        private void btnClearAlarmHistory_Click(object sender, EventArgs e)
        {
            ObjAlwaysView.ForceSequence("CLEARALARMHISTORY");
        }
    }
}
