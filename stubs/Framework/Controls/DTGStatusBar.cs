// Stand-in for the framework's DTGStatusBar: a status strip showing connection, data source, diagnosis status,
// data set, user role and a progress bar, as its properties are set. Bound by the view's DTGCtrlItemHandler, it
// shows the DTM's connection state (&&private&&Connect) and the data source (&&private&&CurrentSource: 1 database,
// 2 device) as they are.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGStatusBar : UserControl
    {
        private readonly StatusStrip _strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        private readonly ToolStripStatusLabel _connection = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel _source = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel _diagnosis = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel _dataSet = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel _role = new ToolStripStatusLabel();
        private readonly ToolStripProgressBar _progress = new ToolStripProgressBar();
        private ConnectionState _connectionState;
        private DataSource _dataSetSource;
        private DeviceDiagnosisStatus _deviceDiagnosisStatus;
        private InstanceDataSet _instanceDataSet;
        private string _userRole = "";
        private readonly List<IDisposable> _subscriptions = new List<IDisposable>();

        public DTGStatusBar()
        {
            _strip.Items.AddRange(new ToolStripItem[] { _connection, _source, _diagnosis, _dataSet, _role, _progress });
            Controls.Add(_strip);
            ShowState();
        }

        public bool ChangeDirectOnDevice { get; set; }
        public bool CommunicationActive { get; set; }
        public bool CommunicationInProgress { get; set; }
        public bool CustomSequenceRegiser { get; set; }
        public bool DirectMode { get; set; }
        public bool IsCommunicationSet { get; set; }
        public string[] SequenceObjects { get; set; } = new string[0];

        public ConnectionState ConnectionState { get { return _connectionState; } set { _connectionState = value; ShowState(); } }
        public DataSource DataSetSource { get { return _dataSetSource; } set { _dataSetSource = value; ShowState(); } }
        public DeviceDiagnosisStatus DeviceDiagnosisStatus { get { return _deviceDiagnosisStatus; } set { _deviceDiagnosisStatus = value; ShowState(); } }
        public InstanceDataSet InstanceDataSet { get { return _instanceDataSet; } set { _instanceDataSet = value; ShowState(); } }
        public string UserRole { get { return _userRole; } set { _userRole = value ?? ""; ShowState(); } }
        public int ProgressBarMaximum { get { return _progress.Maximum; } set { _progress.Maximum = value; } }
        public int ProgressBarMinimum { get { return _progress.Minimum; } set { _progress.Minimum = value; } }
        public int ProgressBarValue { get { return _progress.Value; } set { _progress.Value = System.Math.Max(_progress.Minimum, System.Math.Min(_progress.Maximum, value)); } }

        internal void Bind(AppletItemManager manager)
        {
            Unbind();
            Action show = () =>
            {
                if (IsDisposed)
                    return;
                ConnectionState = manager.Dtm.IsConnected ? ConnectionState.Connected : ConnectionState.DISCONNECTED;
                DataSetSource = (DataSource)Convert.ToInt32(manager.GetValue("&&private&&CurrentSource"));
            };
            _subscriptions.Add(manager.Subscribe("&&private&&Connect", show, 0));
            _subscriptions.Add(manager.Subscribe("&&private&&CurrentSource", show, 0));
            show();
        }

        internal void Unbind()
        {
            foreach (IDisposable subscription in _subscriptions)
                subscription.Dispose();
            _subscriptions.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Unbind();
            base.Dispose(disposing);
        }

        private void ShowState()
        {
            _connection.Text = _connectionState == ConnectionState.Connected ? "Connected"
                : _connectionState == ConnectionState.ConnectionLost ? "Connection lost" : "Disconnected";
            _source.Text = _dataSetSource == DataSource.DataSetInDevice ? "Device"
                : _dataSetSource == DataSource.DataSetInDatabase ? "Database" : _dataSetSource.ToString();
            _diagnosis.Text = _deviceDiagnosisStatus.ToString();
            _dataSet.Text = _instanceDataSet.ToString();
            _role.Text = _userRole;
        }
    }
}
