using System.Windows.Forms;
using DRAVEVIO.DTM500.FDT;
using DRAVEVIO.DTM500.Forms3x;
using DRAVEVIO.DTM500.Library;
using DRAVEVIO.DTM500.Parameter;
using DRAVEVIO.DTM500.Properties;
using QUATAVIK.Parameterize;
using QUATAVIK.Src.Parameterize.Communication;
using QUATAVIK.Src.Setup;
using MAG_IF_HART_DTM300.Src.Commissioning;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Primitives;
using DRAVEVIO.DTM500.Debug;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Calculator;
using Telerik.WinControls.UI.Data;
using QUATAVIK.Src.Parameterize.SettingsTab;

namespace QUATAVIK.Src.Parameterize
{
    /// <summary>
    /// User control which displays and edits all transmitter settings
    /// </summary>
    public sealed partial class DeviceSetupTransmitter : System.Windows.Forms.UserControl, IView
    {
    }
}
