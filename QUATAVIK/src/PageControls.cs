using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUATAVIK.Src
{
    /// <summary>
    /// Bound controls and groups of the pages that have no designer of their own, laid out the way the
    /// designers of DiagnosisTFE and NoiseCheck set them: label at the left, value at 160, unit after it.
    /// </summary>
    internal static class PageControls
    {
        internal static void PlaceGroup(GroupBox group, string name, string text, int x, int y, int width, int height)
        {
            group.Name = name;
            group.Text = text;
            group.Location = new Point(x, y);
            group.Size = new Size(width, height);
        }

        /// <summary>
        /// A value with a fixed unit text (unit) or the unit read from an item (unitItem).
        /// </summary>
        internal static DTGLabelTextUnit Text(string name, string caption, string item, string unit, int x, int y,
            bool readOnly = false, short cycleTime = 0, int tabIndex = 0, string unitItem = "", int precision = -1)
        {
            DTGLabelTextUnit txt = new DTGLabelTextUnit();
            txt.Name = name;
            txt.CaptionLabel = caption;
            txt.LabelTextId = caption;
            txt.CaptionUnit = unit;
            txt.UnitTextId = unit;
            txt.ObjectNameText = item;
            txt.ObjectNameUnit = unitItem;
            txt.VisibleUnit = unit != "" || unitItem != "";
            txt.MinLimt = "";
            txt.MaxLimt = "";
            txt.ReadOnly = readOnly;
            txt.CycleTimeText = cycleTime;
            txt.SetPrecision = precision;
            txt.TextAlign = HorizontalAlignment.Right;
            txt.LeftLabel = 0;
            txt.WidthLabel = 150;
            txt.LeftText = 160;
            txt.TextWidth = 100;
            txt.LeftUnit = 266;
            txt.WidthUnit = 50;
            txt.Location = new Point(x, y);
            txt.Size = new Size(320, 20);
            txt.TabIndex = tabIndex;
            txt.Tag = "1";
            return txt;
        }

        internal static DTGLblCmbUnit Combo(string name, string caption, string item, int x, int y, int tabIndex = 0)
        {
            DTGLblCmbUnit cbo = new DTGLblCmbUnit();
            cbo.Name = name;
            cbo.CaptionLabel = caption;
            cbo.LabelTextId = caption;
            cbo.ObjectNameCombo = item;
            cbo.ObjectNameUnit = "";
            cbo.UnitTextId = "";
            cbo.VisibleUnit = false;
            cbo.WidthLabel = 150;
            cbo.LeftCombo = 160;
            cbo.ComboWidth = 150;
            cbo.Location = new Point(x, y);
            cbo.Size = new Size(320, 21);
            cbo.TabIndex = tabIndex;
            cbo.Tag = "1";
            return cbo;
        }
    }
}
