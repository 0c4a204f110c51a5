using System.Windows.Forms;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis page with the flow alarm limits; Apply writes them (Download_AlarmLimits)
    /// </summary>
    public sealed partial class AlarmLimits : UserControl
    {
        internal IAlwaysView ObjAlwaysView;

        public AlarmLimits()
        {
            InitializeComponent();
        }

        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            ObjAlwaysView = alwaysView;
        }
    }
}
