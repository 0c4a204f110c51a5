/*
 * Builds a settings page with one Display Settings group holding a single language combo, made by
 * PageControls from a resource id and the HMI_language item. SetAppletItemManagRef only stores the
 * manager, and NotifyChanged returns ERROR while no manager is stored. RefreshUI swaps in a
 * localized group title and ignores a null view, while Show, Hide and Destroy just return OK.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Parameterize
{
    /// <summary>
    /// Display: the local display settings. The code names only the display language
    /// (HMI_language, Parameter_Dump); the operator pages have tree nodes but no items.
    /// </summary>
    public sealed class Display : UserControl, IView
    {
        private IAppletItemManager _objAppItemManager;
        private IContainer components = null;

        private GroupBox grpDisplaySettings;

        public Display()
        {
            InitializeComponent();
        }

        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null)
                return;

            grpDisplaySettings.Text = objAlwaysView.LoadResString("DISPLAY_SETTINGS");
        }

        #region Interface IView
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return _objAppItemManager == null ? ViewResult.ERROR : ViewResult.OK;
        }

        /// <summary>
        /// Unlike the sensor page, this makes no registration call, so a null manager is accepted
        /// here and NotifyChanged keeps returning ERROR.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objAppItemManager = clsAppletItemManager;
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion

        private void InitializeComponent()
        {
            grpDisplaySettings = new GroupBox();
            SuspendLayout();
            PageControls.PlaceGroup(grpDisplaySettings, "grpDisplaySettings", "Display Settings", 15, 4, 702, 52);
            grpDisplaySettings.Controls.Add(PageControls.Combo("cboLanguage", "LANGUAGE", "HMI_language", 6, 20, 0));
            AutoScroll = true;
            Controls.Add(grpDisplaySettings);
            Name = "Display";
            Size = new Size(724, 519);
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
