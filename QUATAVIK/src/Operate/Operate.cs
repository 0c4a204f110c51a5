using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Operate
{
    /// <summary>
    /// View of the frame's Operate function: hosts the totalizer page and keeps its totalizers read cyclically.
    /// </summary>
    public sealed class Operate : FunctionHost
    {
        private readonly OperateTotalizer _operateTotalizer = new OperateTotalizer();

        public Operate()
        {
            Controls.Add(_operateTotalizer);
        }

        protected override bool StartPage(IAlwaysView objAlwaysView)
        {
            DTMHelper.ObjAlwaysView = objAlwaysView;
            // The page answers its fields' resource requests through the always-view set by RefreshUI.
            _operateTotalizer.RefreshUI(objAlwaysView);
            _operateTotalizer.OperateObject = _operateTotalizer;
            if (AppManager.fncRegisterView(_operateTotalizer) != GeneralCodes.OK)
                return false;
            _operateTotalizer.RegisterCyclicReadValues();
            return true;
        }

        protected override void ReleasePage()
        {
            _operateTotalizer.UnRegisterCyclicReadValues();
            AppManager.fncUnRegisterView(_operateTotalizer);
        }
    }
}
