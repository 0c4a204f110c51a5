using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using LORRINIA.Src;

namespace QUATAVIK.Src.Extras
{
    /// <summary>
    /// View of the frame's ExporttToCSV function: hosts the Parameter_Dump page.
    /// </summary>
    public sealed class ExportToCSV : UserControl, IDtmActiveXControl, IView
    {
        private readonly Parameter_Dump _parameterDump = new Parameter_Dump();
        private IAppletItemManager _objAppManager;
        private DTGSVItems _objSvItems;
        private IView _objIView;

        public ExportToCSV()
        {
            Controls.Add(_parameterDump);
        }

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            var objFDTManagerRef = dtm as IFDTManagerCallback;
            if (objFDTManagerRef == null)
                return false;
            var objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
            _objIView = this;
            if (!objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall))
                return false;
            _objAppManager = objFDTManagerRef.FetchAppletItemmanager();
            if (_objAppManager.fncStartFormbyRef(ref _objIView, "QUATAVIK.Src.Extras.ExportToCSV") != GeneralCodes.OK)
                return false;
            // The page reads the enumeration tables through DTMHelper.objSvItems.
            DTMHelper.ObjSvItems = _objSvItems;
            _parameterDump.SetAlwaysView(objAlwaysView);
            _parameterDump.RefreshStrings();
            return _objAppManager.fncRegisterView(_parameterDump) == GeneralCodes.OK;
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            _objAppManager.fncUnRegisterView(_parameterDump);
            _objAppManager.fncUnRegisterView(this);
            return true;
        }

        // The host watches no item itself.
        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.OK;
        }
    }
}
