using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Extras
{
    /// <summary>
    /// View of the frame's Resets function: hosts the Reset page (device reset, factory defaults).
    /// </summary>
    public sealed class Resets : FunctionHost
    {
        private readonly Reset _reset = new Reset();

        public Resets()
        {
            Controls.Add(_reset);
        }

        protected override bool StartPage(IAlwaysView objAlwaysView)
        {
            DTMHelper.ObjAlwaysView = objAlwaysView;
            _reset.SetAlwaysView(objAlwaysView);
            _reset.RefreshStrings();
            return AppManager.fncRegisterView(_reset) == GeneralCodes.OK;
        }

        protected override void ReleasePage()
        {
            AppManager.fncUnRegisterView(_reset);
        }
    }
}
