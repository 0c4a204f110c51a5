using System.Drawing;
using DRAVEVIO.DTM500.Library;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Bound controls laid out the way the designers of DiagnosisTFE and NoiseCheck set them.
    /// </summary>
    internal static class PageControls
    {
        internal static DTGLabelTextUnit Text(string name, string caption, string item, string unit, int x, int y, bool readOnly, short cycleTime)
        {
            DTGLabelTextUnit txt = new DTGLabelTextUnit();
            txt.Name = name;
            txt.CaptionLabel = caption;
            txt.LabelTextId = caption;
            txt.CaptionUnit = unit;
            txt.UnitTextId = unit;
            txt.ObjectNameText = item;
            txt.ObjectNameUnit = "";
            txt.MinLimt = "";
            txt.MaxLimt = "";
            txt.ReadOnly = readOnly;
            txt.CycleTimeText = cycleTime;
            txt.LeftLabel = 0;
            txt.WidthLabel = 150;
            txt.LeftText = 160;
            txt.TextWidth = 100;
            txt.LeftUnit = 266;
            txt.WidthUnit = 50;
            txt.Location = new Point(x, y);
            txt.Size = new Size(320, 20);
            txt.Tag = "1";
            return txt;
        }

        internal static DTGLblCmbUnit Combo(string name, string caption, string item, int x, int y)
        {
            DTGLblCmbUnit cbo = new DTGLblCmbUnit();
            cbo.Name = name;
            cbo.CaptionLabel = caption;
            cbo.LabelTextId = caption;
            cbo.ObjectNameCombo = item;
            cbo.ObjectNameUnit = "";
            cbo.WidthLabel = 150;
            cbo.LeftCombo = 160;
            cbo.ComboWidth = 150;
            cbo.Location = new Point(x, y);
            cbo.Size = new Size(320, 21);
            cbo.Tag = "1";
            return cbo;
        }
    }
}
