using System.Windows.Forms;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis page with the conductivity diagnosis settings and values; OK writes them (WRITEDIAGDIAGTFE)
    /// </summary>
    public sealed partial class DiagnosisConductivity : UserControl
    {
        internal IAlwaysView ObjAlwaysView;

        public DiagnosisConductivity()
        {
            InitializeComponent();
        }

        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            ObjAlwaysView = alwaysView;
        }
    }
}
