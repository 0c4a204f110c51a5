using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using LORRINIA.Src;

namespace QUATAVIK.Src.Operate
{
    /// <summary>
    /// View of the frame's Operate function: hosts the totalizer page and keeps its totalizers read cyclically.
    /// </summary>
    public sealed class Operate : UserControl, IDtmActiveXControl, IView
    {
        private readonly OperateTotalizer _operateTotalizer = new OperateTotalizer();
        private IAppletItemManager _objAppManager;
        private IView _objIView;

        public Operate()
        {
            Controls.Add(_operateTotalizer);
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
            if (_objAppManager.fncStartFormbyRef(ref _objIView, "QUATAVIK.Src.Operate.Operate") != GeneralCodes.OK)
                return false;
            // The page answers its fields' resource requests through the always-view set by RefreshUI.
            _operateTotalizer.RefreshUI(objAlwaysView);
            _operateTotalizer.OperateObject = _operateTotalizer;
            if (_objAppManager.fncRegisterView(_operateTotalizer) != GeneralCodes.OK)
                return false;
            _operateTotalizer.RegisterCyclicReadValues();
            return true;
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            _operateTotalizer.UnRegisterCyclicReadValues();
            _objAppManager.fncUnRegisterView(_operateTotalizer);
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
