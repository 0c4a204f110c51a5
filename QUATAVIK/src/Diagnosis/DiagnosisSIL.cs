using System.Windows.Forms;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis page to switch the SIL cyclic verification on/off; OK writes it (WRITEDIAGSIL)
    /// </summary>
    public sealed partial class DiagnosisSIL : UserControl
    {
        internal IAlwaysView ObjAlwaysView;

        public DiagnosisSIL()
        {
            InitializeComponent();
        }

        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            ObjAlwaysView = alwaysView;
        }
    }
}
