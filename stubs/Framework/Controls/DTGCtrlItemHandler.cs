// Stand-in for the framework's DTGCtrlItemHandler: the invisible control that binds every item-bound control
// (DTGLabelTextUnit, DTGLblCmbUnit) of a view to the applet item manager and commits or discards their edits. Each
// committed change goes to the view's audit trail (IResource.PerformAuditTrailVariableEvent). It binds the view's
// DTGStatusBar too.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGCtrlItemHandler : Control
    {
        private readonly List<DTGBoundControl> _bound = new List<DTGBoundControl>();
        private readonly List<DTGStatusBar> _statusBars = new List<DTGStatusBar>();
        private IResource _resource;

        public DTGCtrlItemHandler()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public bool RegisterStatus { get; set; }

        /// <summary>Binds the bound controls and status bars found under view (or under this control's parent).</summary>
        public void Register(IAppletItemManager appletItemManager, object view)
        {
            UnRegister();
            AppletItemManager manager = appletItemManager as AppletItemManager;
            Control root = view as Control ?? Parent;
            if (manager == null || root == null)
                return;
            _resource = view as IResource;
            Collect(root);
            foreach (DTGBoundControl control in _bound)
            {
                control.Committed += ReportCommitted;
                control.Bind(manager);
            }
            foreach (DTGStatusBar statusBar in _statusBars)
                statusBar.Bind(manager);
        }

        public void UnRegister()
        {
            foreach (DTGBoundControl control in _bound)
            {
                control.Committed -= ReportCommitted;
                control.Unbind();
            }
            _bound.Clear();
            foreach (DTGStatusBar statusBar in _statusBars)
                statusBar.Unbind();
            _statusBars.Clear();
        }

        private void ReportCommitted(string item, string from, string to)
        {
            if (_resource != null)
                _resource.PerformAuditTrailVariableEvent(item, from, to);
        }

        /// <summary>InvalidData if a pending edit is unparsable or out of limits, Changed if edits are pending, else COMMITTED.</summary>
        public DataState ControlDataModifiedStatus()
        {
            DataState state = DataState.COMMITTED;
            foreach (DTGBoundControl control in _bound)
            {
                DataState controlState = control.EditState;
                if (controlState == DataState.InvalidData)
                    return DataState.InvalidData;
                if (controlState == DataState.Changed)
                    state = DataState.Changed;
            }
            return state;
        }

        public void CommitDataChanges()
        {
            foreach (DTGBoundControl control in _bound)
                control.Commit();
        }

        public void DiscardDataChanges()
        {
            foreach (DTGBoundControl control in _bound)
                control.Discard();
        }

        private void Collect(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                DTGBoundControl bound = child as DTGBoundControl;
                if (bound != null)
                    _bound.Add(bound);
                else if (child is DTGStatusBar)
                    _statusBars.Add((DTGStatusBar)child);
                else
                    Collect(child);
            }
        }
    }
}
