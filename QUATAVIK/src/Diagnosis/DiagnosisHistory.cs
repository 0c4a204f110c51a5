using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis history: per condition of the overview, whether it is active now, how often it
    /// occurred and the operating hours of its last occurrence (READ_HISTORY). The time stamp
    /// marks when the history was last set (SETTIMESTAMPDIAGHISTORY).
    /// </summary>
    public sealed class DiagnosisHistory : UserControl
    {
        private IAlwaysView _objAlwaysView;
        private IDlg _objDlg;
        /// <summary>
        /// Empty until SetDiagnosis runs, so FillHistory shows no rows before then.
        /// </summary>
        private string[] _strDiagData = new string[0];
        private uint _uintCurrent;

        private Button btnReadHistory;
        private Button btnSetTimeStamp;
        private DTGLabelTextUnit txtTimeStamp;
        private ListView lvHistory;

        public DiagnosisHistory()
        {
            InitializeComponent();
        }

        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
            // Each call adds one more subscription and CleanUP removes one, so call this once per
            // instance.
            _objAlwaysView.HistoryReadCompleted += new EventHandler<CustomEventArgs>(_objAlwaysView_HistoryReadCompleted);
        }

        internal void SetDLG(IDlg dlg)
        {
            _objDlg = dlg;
        }

        /// <summary>
        /// Takes the condition list and the active conditions from the overview.
        /// </summary>
        internal void SetDiagnosis(string[] diagData, uint currentDiagnostics)
        {
            _strDiagData = diagData;
            _uintCurrent = currentDiagnostics;
            FillHistory();
        }

        internal void RefreshStrings()
        {
            btnReadHistory.Text = _objAlwaysView.LoadResString("DIAG_READ_HISTORY");
            btnSetTimeStamp.Text = _objAlwaysView.LoadResString("DIAG_SET_TIMESTAMP");
            lvHistory.Columns[0].Text = _objAlwaysView.LoadResString("DIAG_CONDITION");
            lvHistory.Columns[1].Text = _objAlwaysView.LoadResString("DIAG_STATE");
            lvHistory.Columns[2].Text = _objAlwaysView.LoadResString("DIAG_COUNT");
            lvHistory.Columns[3].Text = _objAlwaysView.LoadResString("DIAG_OPERATING_HOURS");
            FillHistory();
        }

        internal void ApplyUserAccess(bool blnLocked)
        {
            btnReadHistory.Enabled = !blnLocked;
            btnSetTimeStamp.Enabled = !blnLocked;
        }

        internal void CleanUP()
        {
            if (_objAlwaysView != null)
                _objAlwaysView.HistoryReadCompleted -= new EventHandler<CustomEventArgs>(_objAlwaysView_HistoryReadCompleted);
            _objAlwaysView = null;
        }

        private void btnReadHistory_Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("READ_HISTORY");
        }

        /// <summary>
        /// Asks first; Yes writes the PC's current time as the history time stamp.
        /// </summary>
        private void btnSetTimeStamp_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter keeps the old time stamp.
            if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DIAG_SET_TIMESTAMP_QUESTION"), MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly,
                    _objAlwaysView.LoadResString("DTM_DIAGHISTORY"), "", 0) != DialogResult.Yes)
                return;
            // Local PC time in a fixed format that does not depend on the PC's culture. It is put
            // before the sequence is forced.
            DTMHelper.PutItemValue("Diag_historyTimeStamp", DateTime.Now.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture), DataType.String);
            _objAlwaysView.ForceSequence("SETTIMESTAMPDIAGHISTORY");
        }

        private void _objAlwaysView_HistoryReadCompleted(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(FillHistory));
            else
                FillHistory();
        }

        private void FillHistory()
        {
            // After CleanUP this does nothing, including a fill already queued by BeginInvoke.
            if (_objAlwaysView == null)
                return;
            lvHistory.Items.Clear();
            for (int i = 0; i < _strDiagData.Length; i++)
            {
                ListViewItem row = new ListViewItem(_objAlwaysView.LoadResString(_strDiagData[i]));
                // Bit i marks condition i as active; _uintCurrent = 5 marks rows 0 and 2. For i of
                // 32 or more the shift count wraps modulo 32.
                row.SubItems.Add(_objAlwaysView.LoadResString((_uintCurrent & (1u << i)) != 0 ? "DIAG_ACTIVE" : "DIAG_INACTIVE"));
                // Item names are 1-based: row 0 reads Diag_historyCount1 and Diag_historyHours1.
                row.SubItems.Add(DTMHelper.GetUIntObjectValue("Diag_historyCount" + (i + 1), false).ToString(CultureInfo.InvariantCulture));
                row.SubItems.Add(DTMHelper.GetUIntObjectValue("Diag_historyHours" + (i + 1), false).ToString(CultureInfo.InvariantCulture));
                lvHistory.Items.Add(row);
            }
        }

        private void InitializeComponent()
        {
            this.btnReadHistory = new Button();
            this.btnSetTimeStamp = new Button();
            this.txtTimeStamp = PageControls.Text("txtTimeStamp", "Time stamp", "Diag_historyTimeStamp", "", 3, 34, true, 0);
            this.lvHistory = new ListView();
            this.SuspendLayout();
            this.btnReadHistory.Location = new Point(3, 3);
            this.btnReadHistory.Name = "btnReadHistory";
            this.btnReadHistory.Size = new Size(160, 25);
            this.btnReadHistory.Text = "Read history";
            this.btnReadHistory.Click += new EventHandler(this.btnReadHistory_Click);
            this.btnSetTimeStamp.Location = new Point(170, 3);
            this.btnSetTimeStamp.Name = "btnSetTimeStamp";
            this.btnSetTimeStamp.Size = new Size(160, 25);
            this.btnSetTimeStamp.Text = "Set time stamp";
            this.btnSetTimeStamp.Click += new EventHandler(this.btnSetTimeStamp_Click);
            this.lvHistory.Columns.Add("Condition", 200);
            this.lvHistory.Columns.Add("State", 80);
            this.lvHistory.Columns.Add("Count", 60);
            this.lvHistory.Columns.Add("Operating hours", 110);
            this.lvHistory.FullRowSelect = true;
            this.lvHistory.Location = new Point(3, 62);
            this.lvHistory.Name = "lvHistory";
            this.lvHistory.Size = new Size(470, 220);
            this.lvHistory.View = View.Details;
            this.Controls.Add(this.btnReadHistory);
            this.Controls.Add(this.btnSetTimeStamp);
            this.Controls.Add(this.txtTimeStamp);
            this.Controls.Add(this.lvHistory);
            this.Name = "DiagnosisHistory";
            this.Size = new Size(480, 290);
            this.ResumeLayout(false);
        }
    }
}
