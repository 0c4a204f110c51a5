using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using LORRINIA.Src;

namespace QUATAVIK.Src.Extras
{
    /// <summary>
    /// View of the frame's Resets function: hosts the Reset page (device reset, factory defaults).
    /// </summary>
    public sealed class Resets : UserControl, IDtmActiveXControl, IView
    {
        private readonly Reset _reset = new Reset();
        private IAppletItemManager _objAppManager;
        private IView _objIView;

        public Resets()
        {
            Controls.Add(_reset);
        }

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            var objFDTManagerRef = dtm as IFDTManagerCallback;
            if (objFDTManagerRef == null)
                return false;
            var objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
            DTMHelper.ObjAlwaysView = objAlwaysView;
            _objIView = this;
            if (!objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall))
                return false;
            _objAppManager = objFDTManagerRef.FetchAppletItemmanager();
            if (_objAppManager.fncStartFormbyRef(ref _objIView, "QUATAVIK.Src.Extras.Resets") != GeneralCodes.OK)
                return false;
            _reset.SetAlwaysView(objAlwaysView);
            _reset.RefreshStrings();
            return _objAppManager.fncRegisterView(_reset) == GeneralCodes.OK;
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            _objAppManager.fncUnRegisterView(_reset);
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
            return ViewResult.OK;
        }
    }
}
