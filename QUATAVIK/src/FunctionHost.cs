using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using LORRINIA.Src;

namespace QUATAVIK.Src
{
    /// <summary>
    /// View of a frame function that hosts one page. Init follows the chain of the other views: the
    /// always-view, the applet registration, the form start, then the page.
    /// </summary>
    public abstract class FunctionHost : UserControl, IDtmActiveXControl, IView
    {
        protected IAppletItemManager AppManager;
        protected DTGSVItems SvItems;
        private IView _objIView;

        /// <summary>Starts the page once the form has started; false fails Init.</summary>
        protected abstract bool StartPage(IAlwaysView objAlwaysView);

        /// <summary>Releases the page before the host itself is unregistered.</summary>
        protected abstract void ReleasePage();

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            var objFDTManagerRef = dtm as IFDTManagerCallback;
            if (objFDTManagerRef == null)
                return false;
            var objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
            _objIView = this;
            if (!objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall))
                return false;
            AppManager = objFDTManagerRef.FetchAppletItemmanager();
            if (AppManager.fncStartFormbyRef(ref _objIView, GetType().FullName) != GeneralCodes.OK)
                return false;
            return StartPage(objAlwaysView);
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            ReleasePage();
            AppManager.fncUnRegisterView(this);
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
            SvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.OK;
        }
    }
}
