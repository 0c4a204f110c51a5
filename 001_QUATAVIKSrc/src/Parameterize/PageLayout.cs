using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUATAVIK.Src.Parameterize
{
    /// <summary>
    /// Creates the bound controls of the pages that have no designer of their own (DeviceInfo,
    /// Devicesetup, Display, DigitalOutput): label at the left, value at 160, unit after it.
    /// </summary>
    internal static class PageLayout
    {
        internal static void PlaceGroup(GroupBox group, string name, string text, int x, int y, int width, int height)
        {
            group.Name = name;
            group.Text = text;
            group.Location = new Point(x, y);
            group.Size = new Size(width, height);
        }

        internal static DTGLblCmbUnit NewCombo(string name, string labelTextId, string item, int x, int y, int tabIndex)
        {
            var combo = new DTGLblCmbUnit();
            combo.Name = name;
            combo.LabelTextId = labelTextId;
            combo.CaptionLabel = labelTextId;
            combo.ObjectNameCombo = item;
            combo.ObjectNameUnit = "";
            combo.UnitTextId = "";
            combo.VisibleUnit = false;
            combo.WidthLabel = 150;
            combo.LeftCombo = 160;
            combo.Location = new Point(x, y);
            combo.Size = new Size(420, 21);
            combo.TabIndex = tabIndex;
            return combo;
        }

        /// <summary>
        /// A value with a fixed unit text (unit) or the unit read from an item (unitItem).
        /// </summary>
        internal static DTGLabelTextUnit NewText(string name, string labelTextId, string item, string unit, int x, int y, int tabIndex, string unitItem = "")
        {
            var text = new DTGLabelTextUnit();
            text.Name = name;
            text.LabelTextId = labelTextId;
            text.CaptionLabel = labelTextId;
            text.ObjectNameText = item;
            text.ObjectNameUnit = unitItem;
            text.UnitTextId = unit;
            text.CaptionUnit = unit;
            text.VisibleUnit = unit != "" || unitItem != "";
            text.SetPrecision = 2;
            text.WidthLabel = 150;
            text.LeftText = 160;
            text.LeftUnit = 275;
            text.TextAlign = HorizontalAlignment.Right;
            text.Location = new Point(x, y);
            text.Size = new Size(335, 20);
            text.TabIndex = tabIndex;
            return text;
        }
    }
}
