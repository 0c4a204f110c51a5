namespace QUATAVIK.Src.Operate
{
    partial class OperateTotalizer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpTotalizer = new System.Windows.Forms.GroupBox();
            this.txtTotalQVDiff = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQVRev = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQvFwd = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQmDiff = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQmRev = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQmFwd = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCurrentBatchCounts = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCurrentBatchTotal = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grpTotalizer.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTotalizer
            // 
            this.grpTotalizer.Controls.Add(this.txtTotalQVDiff);
            this.grpTotalizer.Controls.Add(this.txtTotalQVRev);
            this.grpTotalizer.Controls.Add(this.txtTotalQvFwd);
            this.grpTotalizer.Controls.Add(this.txtTotalQmDiff);
            this.grpTotalizer.Controls.Add(this.txtTotalQmRev);
            this.grpTotalizer.Controls.Add(this.txtTotalQmFwd);
            this.grpTotalizer.Location = new System.Drawing.Point(18, 13);
            this.grpTotalizer.Name = "grpTotalizer";
            this.grpTotalizer.Size = new System.Drawing.Size(697, 121);
            this.grpTotalizer.TabIndex = 0;
            this.grpTotalizer.TabStop = false;
            this.grpTotalizer.Text = "Totalizer";
            // 
            // txtTotalQVDiff
            // 
            this.txtTotalQVDiff.AcceptsReturn = false;
            this.txtTotalQVDiff.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalQVDiff.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalQVDiff.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalQVDiff.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalQVDiff.AutoSize = true;
            this.txtTotalQVDiff.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalQVDiff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalQVDiff.CaptionLabel = "Tot. Volflow Net";
            this.txtTotalQVDiff.CaptionUnit = "";
            this.txtTotalQVDiff.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalQVDiff.CycleTimeText = ((short)(20));
            this.txtTotalQVDiff.CycleTimeUnit = ((short)(20));
            this.txtTotalQVDiff.HideSelection = true;
            this.txtTotalQVDiff.LabelTextId = "TOTALQVDIFF";
            this.txtTotalQVDiff.LeftLabel = 0;
            this.txtTotalQVDiff.LeftText = 130;
            this.txtTotalQVDiff.LeftUnit = 236;
            this.txtTotalQVDiff.Lines = new string[0];
            this.txtTotalQVDiff.Location = new System.Drawing.Point(335, 71);
            this.txtTotalQVDiff.MaxLength = 32767;
            this.txtTotalQVDiff.MaxLimt = "";
            this.txtTotalQVDiff.MinLimt = "";
            this.txtTotalQVDiff.Multiline = false;
            this.txtTotalQVDiff.Name = "txtTotalQVDiff";
            this.txtTotalQVDiff.ObjectNameDispVal = "";
            this.txtTotalQVDiff.ObjectNameText = "Totalizer_totQvDispNet";
            this.txtTotalQVDiff.ObjectNameUnit = "Totalizer_totQvUnitCode";
            this.txtTotalQVDiff.PasswordChar = '\0';
            this.txtTotalQVDiff.ReadOnly = false;
            this.txtTotalQVDiff.RegisterStatusText = false;
            this.txtTotalQVDiff.RegisterStatusUnit = false;
            this.txtTotalQVDiff.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalQVDiff.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOICON;
            this.txtTotalQVDiff.SetPrecision = 2;
            this.txtTotalQVDiff.ShowIcon = true;
            this.txtTotalQVDiff.Size = new System.Drawing.Size(308, 20);
            this.txtTotalQVDiff.SuppressResize = true;
            this.txtTotalQVDiff.TabIndex = 6;
            this.txtTotalQVDiff.Tag = "1";
            this.txtTotalQVDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalQVDiff.TextWidth = 100;
            this.txtTotalQVDiff.ToolTipIcon = null;
            this.txtTotalQVDiff.ToolTipText = "";
            this.txtTotalQVDiff.UnitTextId = "";
            this.txtTotalQVDiff.UseSystemPasswordChar = false;
            this.txtTotalQVDiff.VisibleLabel = true;
            this.txtTotalQVDiff.VisibleUnit = true;
            this.txtTotalQVDiff.WidthLabel = 100;
            this.txtTotalQVDiff.WidthUnit = 70;
            this.txtTotalQVDiff.WordWrap = true;
            // 
            // txtTotalQVRev
            // 
            this.txtTotalQVRev.AcceptsReturn = false;
            this.txtTotalQVRev.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalQVRev.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalQVRev.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalQVRev.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalQVRev.AutoSize = true;
            this.txtTotalQVRev.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalQVRev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalQVRev.CaptionLabel = "Tot. Volflow Rev";
            this.txtTotalQVRev.CaptionUnit = "";
            this.txtTotalQVRev.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalQVRev.CycleTimeText = ((short)(20));
            this.txtTotalQVRev.CycleTimeUnit = ((short)(20));
            this.txtTotalQVRev.HideSelection = true;
            this.txtTotalQVRev.LabelTextId = "TOTALQVREV";
            this.txtTotalQVRev.LeftLabel = 0;
            this.txtTotalQVRev.LeftText = 130;
            this.txtTotalQVRev.LeftUnit = 236;
            this.txtTotalQVRev.Lines = new string[0];
            this.txtTotalQVRev.Location = new System.Drawing.Point(335, 45);
            this.txtTotalQVRev.MaxLength = 32767;
            this.txtTotalQVRev.MaxLimt = "";
            this.txtTotalQVRev.MinLimt = "";
            this.txtTotalQVRev.Multiline = false;
            this.txtTotalQVRev.Name = "txtTotalQVRev";
            this.txtTotalQVRev.ObjectNameDispVal = "";
            this.txtTotalQVRev.ObjectNameText = "Totalizer_totQvDispRev";
            this.txtTotalQVRev.ObjectNameUnit = "Totalizer_totQvUnitCode";
            this.txtTotalQVRev.PasswordChar = '\0';
            this.txtTotalQVRev.ReadOnly = false;
            this.txtTotalQVRev.RegisterStatusText = false;
            this.txtTotalQVRev.RegisterStatusUnit = false;
            this.txtTotalQVRev.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalQVRev.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOICON;
            this.txtTotalQVRev.SetPrecision = 2;
            this.txtTotalQVRev.ShowIcon = true;
            this.txtTotalQVRev.Size = new System.Drawing.Size(308, 20);
            this.txtTotalQVRev.SuppressResize = true;
            this.txtTotalQVRev.TabIndex = 5;
            this.txtTotalQVRev.Tag = "1";
            this.txtTotalQVRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalQVRev.TextWidth = 100;
            this.txtTotalQVRev.ToolTipIcon = null;
            this.txtTotalQVRev.ToolTipText = "";
            this.txtTotalQVRev.UnitTextId = "";
            this.txtTotalQVRev.UseSystemPasswordChar = false;
            this.txtTotalQVRev.VisibleLabel = true;
            this.txtTotalQVRev.VisibleUnit = true;
            this.txtTotalQVRev.WidthLabel = 100;
            this.txtTotalQVRev.WidthUnit = 70;
            this.txtTotalQVRev.WordWrap = true;
            // 
            // txtTotalQvFwd
            // 
            this.txtTotalQvFwd.AcceptsReturn = false;
            this.txtTotalQvFwd.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalQvFwd.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalQvFwd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalQvFwd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalQvFwd.AutoSize = true;
            this.txtTotalQvFwd.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalQvFwd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalQvFwd.CaptionLabel = "Tot. Volflow Fwd";
            this.txtTotalQvFwd.CaptionUnit = "";
            this.txtTotalQvFwd.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalQvFwd.CycleTimeText = ((short)(20));
            this.txtTotalQvFwd.CycleTimeUnit = ((short)(20));
            this.txtTotalQvFwd.HideSelection = true;
            this.txtTotalQvFwd.LabelTextId = "TOTALQVFWD";
            this.txtTotalQvFwd.LeftLabel = 0;
            this.txtTotalQvFwd.LeftText = 130;
            this.txtTotalQvFwd.LeftUnit = 236;
            this.txtTotalQvFwd.Lines = new string[0];
            this.txtTotalQvFwd.Location = new System.Drawing.Point(335, 19);
            this.txtTotalQvFwd.MaxLength = 32767;
            this.txtTotalQvFwd.MaxLimt = "";
            this.txtTotalQvFwd.MinLimt = "";
            this.txtTotalQvFwd.Multiline = false;
            this.txtTotalQvFwd.Name = "txtTotalQvFwd";
            this.txtTotalQvFwd.ObjectNameDispVal = "";
            this.txtTotalQvFwd.ObjectNameText = "Totalizer_totQvDispFwd";
            this.txtTotalQvFwd.ObjectNameUnit = "Totalizer_totQvUnitCode";
            this.txtTotalQvFwd.PasswordChar = '\0';
            this.txtTotalQvFwd.ReadOnly = false;
            this.txtTotalQvFwd.RegisterStatusText = false;
            this.txtTotalQvFwd.RegisterStatusUnit = false;
            this.txtTotalQvFwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalQvFwd.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOICON;
            this.txtTotalQvFwd.SetPrecision = 2;
            this.txtTotalQvFwd.ShowIcon = true;
            this.txtTotalQvFwd.Size = new System.Drawing.Size(308, 20);
            this.txtTotalQvFwd.SuppressResize = true;
            this.txtTotalQvFwd.TabIndex = 4;
            this.txtTotalQvFwd.Tag = "1";
            this.txtTotalQvFwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalQvFwd.TextWidth = 100;
            this.txtTotalQvFwd.ToolTipIcon = null;
            this.txtTotalQvFwd.ToolTipText = "";
            this.txtTotalQvFwd.UnitTextId = "";
            this.txtTotalQvFwd.UseSystemPasswordChar = false;
            this.txtTotalQvFwd.VisibleLabel = true;
            this.txtTotalQvFwd.VisibleUnit = true;
            this.txtTotalQvFwd.WidthLabel = 100;
            this.txtTotalQvFwd.WidthUnit = 70;
            this.txtTotalQvFwd.WordWrap = true;
            // 
            // txtTotalQmDiff
            // 
            this.txtTotalQmDiff.AcceptsReturn = false;
            this.txtTotalQmDiff.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalQmDiff.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalQmDiff.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalQmDiff.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalQmDiff.AutoSize = true;
            this.txtTotalQmDiff.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalQmDiff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalQmDiff.CaptionLabel = "Tot. Massflow Net";
            this.txtTotalQmDiff.CaptionUnit = "";
            this.txtTotalQmDiff.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalQmDiff.CycleTimeText = ((short)(20));
            this.txtTotalQmDiff.CycleTimeUnit = ((short)(20));
            this.txtTotalQmDiff.HideSelection = true;
            this.txtTotalQmDiff.LabelTextId = "TOTALQMDIFF";
            this.txtTotalQmDiff.LeftLabel = 0;
            this.txtTotalQmDiff.LeftText = 130;
            this.txtTotalQmDiff.LeftUnit = 236;
            this.txtTotalQmDiff.Lines = new string[0];
            this.txtTotalQmDiff.Location = new System.Drawing.Point(7, 71);
            this.txtTotalQmDiff.MaxLength = 32767;
            this.txtTotalQmDiff.MaxLimt = "";
            this.txtTotalQmDiff.MinLimt = "";
            this.txtTotalQmDiff.Multiline = false;
            this.txtTotalQmDiff.Name = "txtTotalQmDiff";
            this.txtTotalQmDiff.ObjectNameDispVal = "";
            this.txtTotalQmDiff.ObjectNameText = "Totalizer_totQmDispNet";
            this.txtTotalQmDiff.ObjectNameUnit = "Totalizer_totQmUnitCode";
            this.txtTotalQmDiff.PasswordChar = '\0';
            this.txtTotalQmDiff.ReadOnly = false;
            this.txtTotalQmDiff.RegisterStatusText = false;
            this.txtTotalQmDiff.RegisterStatusUnit = false;
            this.txtTotalQmDiff.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalQmDiff.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOICON;
            this.txtTotalQmDiff.SetPrecision = 2;
            this.txtTotalQmDiff.ShowIcon = true;
            this.txtTotalQmDiff.Size = new System.Drawing.Size(308, 20);
            this.txtTotalQmDiff.SuppressResize = true;
            this.txtTotalQmDiff.TabIndex = 3;
            this.txtTotalQmDiff.Tag = "1";
            this.txtTotalQmDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalQmDiff.TextWidth = 100;
            this.txtTotalQmDiff.ToolTipIcon = null;
            this.txtTotalQmDiff.ToolTipText = "";
            this.txtTotalQmDiff.UnitTextId = "";
            this.txtTotalQmDiff.UseSystemPasswordChar = false;
            this.txtTotalQmDiff.VisibleLabel = true;
            this.txtTotalQmDiff.VisibleUnit = true;
            this.txtTotalQmDiff.WidthLabel = 100;
            this.txtTotalQmDiff.WidthUnit = 70;
            this.txtTotalQmDiff.WordWrap = true;
            // 
            // txtTotalQmRev
            // 
            this.txtTotalQmRev.AcceptsReturn = false;
            this.txtTotalQmRev.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalQmRev.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalQmRev.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalQmRev.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalQmRev.AutoSize = true;
            this.txtTotalQmRev.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalQmRev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalQmRev.CaptionLabel = "Tot. Massflow Rev";
            this.txtTotalQmRev.CaptionUnit = "";
            this.txtTotalQmRev.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalQmRev.CycleTimeText = ((short)(20));
            this.txtTotalQmRev.CycleTimeUnit = ((short)(20));
            this.txtTotalQmRev.HideSelection = true;
            this.txtTotalQmRev.LabelTextId = "TOTALQM_REVERSE";
            this.txtTotalQmRev.LeftLabel = 0;
            this.txtTotalQmRev.LeftText = 130;
            this.txtTotalQmRev.LeftUnit = 236;
            this.txtTotalQmRev.Lines = new string[0];
            this.txtTotalQmRev.Location = new System.Drawing.Point(7, 45);
            this.txtTotalQmRev.MaxLength = 32767;
            this.txtTotalQmRev.MaxLimt = "";
            this.txtTotalQmRev.MinLimt = "";
            this.txtTotalQmRev.Multiline = false;
            this.txtTotalQmRev.Name = "txtTotalQmRev";
            this.txtTotalQmRev.ObjectNameDispVal = "";
            this.txtTotalQmRev.ObjectNameText = "Totalizer_totQmDispRev";
            this.txtTotalQmRev.ObjectNameUnit = "Totalizer_totQmUnitCode";
            this.txtTotalQmRev.PasswordChar = '\0';
            this.txtTotalQmRev.ReadOnly = false;
            this.txtTotalQmRev.RegisterStatusText = false;
            this.txtTotalQmRev.RegisterStatusUnit = false;
            this.txtTotalQmRev.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalQmRev.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOICON;
            this.txtTotalQmRev.SetPrecision = 2;
            this.txtTotalQmRev.ShowIcon = true;
            this.txtTotalQmRev.Size = new System.Drawing.Size(308, 20);
            this.txtTotalQmRev.SuppressResize = true;
            this.txtTotalQmRev.TabIndex = 2;
            this.txtTotalQmRev.Tag = "1";
            this.txtTotalQmRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalQmRev.TextWidth = 100;
            this.txtTotalQmRev.ToolTipIcon = null;
            this.txtTotalQmRev.ToolTipText = "";
            this.txtTotalQmRev.UnitTextId = "";
            this.txtTotalQmRev.UseSystemPasswordChar = false;
            this.txtTotalQmRev.VisibleLabel = true;
            this.txtTotalQmRev.VisibleUnit = true;
            this.txtTotalQmRev.WidthLabel = 100;
            this.txtTotalQmRev.WidthUnit = 70;
            this.txtTotalQmRev.WordWrap = true;
            // 
            // txtTotalQmFwd
            // 
            this.txtTotalQmFwd.AcceptsReturn = false;
            this.txtTotalQmFwd.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalQmFwd.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTotalQmFwd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTotalQmFwd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTotalQmFwd.AutoSize = true;
            this.txtTotalQmFwd.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTotalQmFwd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalQmFwd.CaptionLabel = "Tot. Massflow Fwd";
            this.txtTotalQmFwd.CaptionUnit = "";
            this.txtTotalQmFwd.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTotalQmFwd.CycleTimeText = ((short)(20));
            this.txtTotalQmFwd.CycleTimeUnit = ((short)(20));
            this.txtTotalQmFwd.HideSelection = true;
            this.txtTotalQmFwd.LabelTextId = "TOTALQMFORWARD";
            this.txtTotalQmFwd.LeftLabel = 0;
            this.txtTotalQmFwd.LeftText = 130;
            this.txtTotalQmFwd.LeftUnit = 236;
            this.txtTotalQmFwd.Lines = new string[0];
            this.txtTotalQmFwd.Location = new System.Drawing.Point(7, 19);
            this.txtTotalQmFwd.MaxLength = 32767;
            this.txtTotalQmFwd.MaxLimt = "";
            this.txtTotalQmFwd.MinLimt = "";
            this.txtTotalQmFwd.Multiline = false;
            this.txtTotalQmFwd.Name = "txtTotalQmFwd";
            this.txtTotalQmFwd.ObjectNameDispVal = "";
            this.txtTotalQmFwd.ObjectNameText = "Totalizer_totQmDispFwd";
            this.txtTotalQmFwd.ObjectNameUnit = "Totalizer_totQmUnitCode";
            this.txtTotalQmFwd.PasswordChar = '\0';
            this.txtTotalQmFwd.ReadOnly = false;
            this.txtTotalQmFwd.RegisterStatusText = false;
            this.txtTotalQmFwd.RegisterStatusUnit = false;
            this.txtTotalQmFwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTotalQmFwd.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOICON;
            this.txtTotalQmFwd.SetPrecision = 2;
            this.txtTotalQmFwd.ShowIcon = true;
            this.txtTotalQmFwd.Size = new System.Drawing.Size(308, 20);
            this.txtTotalQmFwd.SuppressResize = true;
            this.txtTotalQmFwd.TabIndex = 1;
            this.txtTotalQmFwd.Tag = "1";
            this.txtTotalQmFwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalQmFwd.TextWidth = 100;
            this.txtTotalQmFwd.ToolTipIcon = null;
            this.txtTotalQmFwd.ToolTipText = "";
            this.txtTotalQmFwd.UnitTextId = "";
            this.txtTotalQmFwd.UseSystemPasswordChar = false;
            this.txtTotalQmFwd.VisibleLabel = true;
            this.txtTotalQmFwd.VisibleUnit = true;
            this.txtTotalQmFwd.WidthLabel = 100;
            this.txtTotalQmFwd.WidthUnit = 70;
            this.txtTotalQmFwd.WordWrap = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(291, 186);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 65;
            this.label5.Text = "ugal";
            // 
            // txtCurrentBatchCounts
            // 
            this.txtCurrentBatchCounts.AcceptsReturn = false;
            this.txtCurrentBatchCounts.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentBatchCounts.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentBatchCounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentBatchCounts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentBatchCounts.AutoSize = true;
            this.txtCurrentBatchCounts.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentBatchCounts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentBatchCounts.CaptionLabel = "Current Batch Total";
            this.txtCurrentBatchCounts.CaptionUnit = "";
            this.txtCurrentBatchCounts.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentBatchCounts.CycleTimeText = ((short)(20));
            this.txtCurrentBatchCounts.CycleTimeUnit = ((short)(0));
            this.txtCurrentBatchCounts.HideSelection = true;
            this.txtCurrentBatchCounts.LabelTextId = "CURRENTBATCHTOTAL";
            this.txtCurrentBatchCounts.LeftLabel = 0;
            this.txtCurrentBatchCounts.LeftText = 190;
            this.txtCurrentBatchCounts.LeftUnit = 261;
            this.txtCurrentBatchCounts.Lines = new string[0];
            this.txtCurrentBatchCounts.Location = new System.Drawing.Point(7, 47);
            this.txtCurrentBatchCounts.MaxLength = 32767;
            this.txtCurrentBatchCounts.MaxLimt = "";
            this.txtCurrentBatchCounts.MinLimt = "";
            this.txtCurrentBatchCounts.Multiline = false;
            this.txtCurrentBatchCounts.Name = "txtCurrentBatchCounts";
            this.txtCurrentBatchCounts.ObjectNameDispVal = "";
            this.txtCurrentBatchCounts.ObjectNameText = "totalizer_totBatchCurrentDisp";
            this.txtCurrentBatchCounts.ObjectNameUnit = "";
            this.txtCurrentBatchCounts.PasswordChar = '\0';
            this.txtCurrentBatchCounts.ReadOnly = false;
            this.txtCurrentBatchCounts.RegisterStatusText = false;
            this.txtCurrentBatchCounts.RegisterStatusUnit = false;
            this.txtCurrentBatchCounts.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentBatchCounts.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOICON;
            this.txtCurrentBatchCounts.SetPrecision = 0;
            this.txtCurrentBatchCounts.ShowIcon = true;
            this.txtCurrentBatchCounts.Size = new System.Drawing.Size(277, 20);
            this.txtCurrentBatchCounts.SuppressResize = true;
            this.txtCurrentBatchCounts.TabIndex = 64;
            this.txtCurrentBatchCounts.Tag = "1";
            this.txtCurrentBatchCounts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentBatchCounts.TextWidth = 65;
            this.txtCurrentBatchCounts.ToolTipIcon = null;
            this.txtCurrentBatchCounts.ToolTipText = "";
            this.txtCurrentBatchCounts.UnitTextId = "";
            this.txtCurrentBatchCounts.UseSystemPasswordChar = false;
            this.txtCurrentBatchCounts.VisibleLabel = true;
            this.txtCurrentBatchCounts.VisibleUnit = true;
            this.txtCurrentBatchCounts.WidthLabel = 160;
            this.txtCurrentBatchCounts.WidthUnit = 15;
            this.txtCurrentBatchCounts.WordWrap = true;
            // 
            // txtCurrentBatchTotal
            // 
            this.txtCurrentBatchTotal.AcceptsReturn = false;
            this.txtCurrentBatchTotal.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentBatchTotal.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentBatchTotal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentBatchTotal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentBatchTotal.AutoSize = true;
            this.txtCurrentBatchTotal.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentBatchTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentBatchTotal.CaptionLabel = "Actual Batch Totalizer Values";
            this.txtCurrentBatchTotal.CaptionUnit = null;
            this.txtCurrentBatchTotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentBatchTotal.CycleTimeText = ((short)(20));
            this.txtCurrentBatchTotal.CycleTimeUnit = ((short)(0));
            this.txtCurrentBatchTotal.HideSelection = true;
            this.txtCurrentBatchTotal.LabelTextId = "CURRENTBATCHCOUNTS";
            this.txtCurrentBatchTotal.LeftLabel = 0;
            this.txtCurrentBatchTotal.LeftText = 190;
            this.txtCurrentBatchTotal.LeftUnit = 261;
            this.txtCurrentBatchTotal.Lines = new string[0];
            this.txtCurrentBatchTotal.Location = new System.Drawing.Point(7, 21);
            this.txtCurrentBatchTotal.MaxLength = 32767;
            this.txtCurrentBatchTotal.MaxLimt = "";
            this.txtCurrentBatchTotal.MinLimt = "";
            this.txtCurrentBatchTotal.Multiline = false;
            this.txtCurrentBatchTotal.Name = "txtCurrentBatchTotal";
            this.txtCurrentBatchTotal.ObjectNameDispVal = "";
            this.txtCurrentBatchTotal.ObjectNameText = "totalizer_totBatchCurrentCount";
            this.txtCurrentBatchTotal.ObjectNameUnit = "";
            this.txtCurrentBatchTotal.PasswordChar = '\0';
            this.txtCurrentBatchTotal.ReadOnly = false;
            this.txtCurrentBatchTotal.RegisterStatusText = false;
            this.txtCurrentBatchTotal.RegisterStatusUnit = false;
            this.txtCurrentBatchTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentBatchTotal.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOICON;
            this.txtCurrentBatchTotal.SetPrecision = 0;
            this.txtCurrentBatchTotal.ShowIcon = true;
            this.txtCurrentBatchTotal.Size = new System.Drawing.Size(291, 20);
            this.txtCurrentBatchTotal.SuppressResize = true;
            this.txtCurrentBatchTotal.TabIndex = 66;
            this.txtCurrentBatchTotal.Tag = "1";
            this.txtCurrentBatchTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentBatchTotal.TextWidth = 65;
            this.txtCurrentBatchTotal.ToolTipIcon = null;
            this.txtCurrentBatchTotal.ToolTipText = "";
            this.txtCurrentBatchTotal.UnitTextId = "";
            this.txtCurrentBatchTotal.UseSystemPasswordChar = false;
            this.txtCurrentBatchTotal.VisibleLabel = true;
            this.txtCurrentBatchTotal.VisibleUnit = true;
            this.txtCurrentBatchTotal.WidthLabel = 160;
            this.txtCurrentBatchTotal.WidthUnit = 28;
            this.txtCurrentBatchTotal.WordWrap = true;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCurrentBatchTotal);
            this.groupBox1.Controls.Add(this.txtCurrentBatchCounts);
            this.groupBox1.Location = new System.Drawing.Point(18, 135);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(697, 76);
            this.groupBox1.TabIndex = 67;
            this.groupBox1.TabStop = false;
            // 
            // OperateTotalizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpTotalizer);
            this.Name = "OperateTotalizer";
            this.Size = new System.Drawing.Size(740, 401);
            this.grpTotalizer.ResumeLayout(false);
            this.grpTotalizer.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTotalizer;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQmFwd;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQmRev;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQmDiff;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQvFwd;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQVRev;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQVDiff;
        private System.Windows.Forms.Label label5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurrentBatchCounts;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurrentBatchTotal;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox1;

    }
}
