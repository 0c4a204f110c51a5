// Stand-in for the DTM framework (DRAVEVIO.DTM500.Library): the print view (DTMPrintView, a window
// listing the device items' values under the print layout named in &&private&&PRINT_FILE) and the About
// window (DTGAbout) the frame opens on request.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTMPrintView : IView
    {
        private AppletItemManager _manager;

        /// <summary>The window Show opened (null before).</summary>
        public Form Window { get; private set; }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _manager = clsAppletItemManager as AppletItemManager;
            return _manager != null ? ViewResult.OK : ViewResult.Error;
        }

        public ViewResult Show()
        {
            if (_manager == null)
                return ViewResult.Error;
            var text = new StringBuilder();
            text.AppendLine(Convert.ToString(_manager.GetValue("&&private&&PRINT_FILE"), CultureInfo.InvariantCulture));
            foreach (ItemSlot slot in _manager.Store.All.Where(s => s.Def.IsDeviceItem))
            {
                object value = _manager.Store.Read(slot, false);
                string shown = value is int[] && slot.Def.Type != DataTypeId.DATE ? new string(((int[])value).Select(c => (char)c).ToArray())
                    : value is int[] ? string.Join(".", (int[])value) : Convert.ToString(value, CultureInfo.CurrentCulture);
                var option = slot.Def.Options.FirstOrDefault(o => value is uint && o.Key == (uint)value);
                if (option.Value != null)
                    shown = _manager.GetText(option.Value);
                text.AppendLine(slot.Def.Name + "\t" + shown);
            }
            Window = new Form { Text = "Print", Size = new Size(600, 500) };
            Window.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = text.ToString() });
            Window.Show();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            if (Window != null)
                Window.Hide();
            return ViewResult.OK;
        }

        public ViewResult Destroy()
        {
            if (Window != null)
                Window.Dispose();
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }
    }

    /// <summary>The About window: product name from Data/Dtm.settings "Product=", framework version.</summary>
    public class DTGAbout : Form
    {
        public DTGAbout(string product)
        {
            Text = "About";
            Size = new Size(360, 160);
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = product + "\nDTM framework stand-in " + typeof(DTGAbout).Assembly.GetName().Version
            });
        }
    }
}
