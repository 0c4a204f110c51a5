using System.Windows.Forms;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis page with the diagnostics interval; Apply writes it (WRITEDIAGINTERVAL)
    /// </summary>
    public sealed partial class DiagInterval : UserControl
    {
        public DiagInterval()
        {
            InitializeComponent();
        }
    }
}
