using System.Windows.Forms;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis page with the masking of the NAMUR groups; Apply writes it (WRITEGROUPMASKING)
    /// </summary>
    public sealed partial class GroupMasking : UserControl
    {
        internal IAlwaysView ObjAlwaysView;

        public GroupMasking()
        {
            InitializeComponent();
        }

        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            ObjAlwaysView = alwaysView;
        }
    }
}
