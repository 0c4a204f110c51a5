using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// The device's event buffer: the last eight diagnosis events, newest first, read with
    /// ReadEventBuffer. Event code n means condition n-1 of the overview; 0 is an empty entry.
    /// </summary>
    public sealed class EventHistory : UserControl
    {
        private const int EVENT_COUNT = 8;

        private IAlwaysView _objAlwaysView;
        private DTGSVItems _objSvItems;
        private IDlg _objDlg;

        private Button btnReadEvents;
        private ListView lvEvents;

        public EventHistory()
        {
            InitializeComponent();
        }

        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
            _objAlwaysView.EventHistoryReadCompleted += new EventHandler<CustomEventArgs>(_objAlwaysView_EventHistoryReadCompleted);
        }

        internal void SetItems(DTGSVItems svItems, IDlg dlg)
        {
            _objSvItems = svItems;
            _objDlg = dlg;
        }

        internal void RefreshStrings()
        {
            btnReadEvents.Text = _objAlwaysView.LoadResString("DIAG_READ_EVENTS");
            lvEvents.Columns[0].Text = _objAlwaysView.LoadResString("DIAG_EVENT");
            lvEvents.Columns[1].Text = _objAlwaysView.LoadResString("DIAG_OPERATING_HOURS");
        }

        internal void ApplyUserAccess(bool blnLocked)
        {
            btnReadEvents.Enabled = !blnLocked;
        }

        internal void CleanUP()
        {
            if (_objAlwaysView != null)
                _objAlwaysView.EventHistoryReadCompleted -= new EventHandler<CustomEventArgs>(_objAlwaysView_EventHistoryReadCompleted);
            _objAlwaysView = null;
            _objSvItems = null;
        }

        private void btnReadEvents_Click(object sender, EventArgs e)
        {
            if (_objAlwaysView.ForceSequence("ReadEventBuffer") != GeneralCodes.OK)
                _objDlg.DTGErrorMsg(_objAlwaysView.LoadResString("DTM_EVENTHISTORY"), SeverityLevel.L2,
                    _objAlwaysView.LoadResString("DIAG_READ_FAILED"));
        }

        private void _objAlwaysView_EventHistoryReadCompleted(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(FillEvents));
            else
                FillEvents();
        }

        private void FillEvents()
        {
            if (_objSvItems == null)
                return;
            lvEvents.Items.Clear();
            for (int i = 1; i <= EVENT_COUNT; i++)
            {
                int intCode = Convert.ToInt32(_objSvItems.GetItemCurrentValue("Diag_eventCode" + i), CultureInfo.InvariantCulture);
                if (intCode <= 0 || intCode > DiagnosisOverview.Conditions.Length)
                    continue;
                ListViewItem row = new ListViewItem(_objAlwaysView.LoadResString(DiagnosisOverview.Conditions[intCode - 1]));
                row.SubItems.Add(Convert.ToString(_objSvItems.GetItemCurrentValue("Diag_eventHours" + i), CultureInfo.InvariantCulture));
                lvEvents.Items.Add(row);
            }
        }

        private void InitializeComponent()
        {
            this.btnReadEvents = new Button();
            this.lvEvents = new ListView();
            this.SuspendLayout();
            this.btnReadEvents.Location = new Point(3, 3);
            this.btnReadEvents.Name = "btnReadEvents";
            this.btnReadEvents.Size = new Size(160, 25);
            this.btnReadEvents.Text = "Read events";
            this.btnReadEvents.Click += new EventHandler(this.btnReadEvents_Click);
            this.lvEvents.Columns.Add("Event", 220);
            this.lvEvents.Columns.Add("Operating hours", 120);
            this.lvEvents.FullRowSelect = true;
            this.lvEvents.Location = new Point(3, 34);
            this.lvEvents.Name = "lvEvents";
            this.lvEvents.Size = new Size(400, 220);
            this.lvEvents.View = View.Details;
            this.Controls.Add(this.btnReadEvents);
            this.Controls.Add(this.lvEvents);
            this.Name = "EventHistory";
            this.Size = new Size(420, 270);
            this.ResumeLayout(false);
        }
    }
}
