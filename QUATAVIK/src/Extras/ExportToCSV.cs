using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Extras
{
    /// <summary>
    /// View of the frame's ExporttToCSV function: hosts the Parameter_Dump page.
    /// </summary>
    public sealed class ExportToCSV : FunctionHost
    {
        private readonly Parameter_Dump _parameterDump = new Parameter_Dump();

        public ExportToCSV()
        {
            Controls.Add(_parameterDump);
        }

        protected override bool StartPage(IAlwaysView objAlwaysView)
        {
            // The page reads the enumeration tables through DTMHelper.objSvItems.
            DTMHelper.ObjSvItems = SvItems;
            _parameterDump.SetAlwaysView(objAlwaysView);
            _parameterDump.RefreshStrings();
            return AppManager.fncRegisterView(_parameterDump) == GeneralCodes.OK;
        }

        protected override void ReleasePage()
        {
            AppManager.fncUnRegisterView(_parameterDump);
        }
    }
}
