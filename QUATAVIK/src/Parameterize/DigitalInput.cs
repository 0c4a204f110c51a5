/*
 * Hosts the digital input settings (function, delay time and active mode combo boxes) and keeps
 * them consistent with device state reported through change notifications. SetAppletItemManagRef
 * stores the applet item manager and registers the view for the density mass, batch flow and
 * option card slot objects; it returns an error if any registration fails. NotifyChanged maps each
 * notified handle to an object name. It then either marshals a handler onto the UI thread or
 * updates the &&ObjectLimit&&DigitalInput_eventType mask directly. The option card handler loads
 * the group title through the IAlwaysView given to SetAlwaysView, so that property must be
 * assigned before slot notifications arrive.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;

namespace QUATAVIK.Src.Parameterize
{
    /// <summary> 
    /// The class DigitalInput holds the controls of the digital input configuration screen.
    /// It limits the selectable input functions based on the device state and updates
    /// the group title based on the option card slots.
    /// </summary>
    public sealed class DigitalInput : System.Windows.Forms.UserControl, IView
    {
        #region Variables
        /// <summary>
        /// Set by SetAppletItemManagRef; NotifyChanged refuses to run while it is null.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IAppletItemManager _objAppItemManager;
        /*****************************************************************************************
             Variable to hold the debugger instance
        *****************************************************************************************/
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /*****************************************************************************************
             Variable to hold the base class instance
        *****************************************************************************************/
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Source name passed with every debug message from this view.
        /// </summary>
        private const string COMPONENT_NAME = "Digital Input";
        /// <summary>
        /// InitSize applies this width to all three combo boxes, replacing the widths set by the
        /// designer.
        /// </summary>
        private const int COMBO_WIDTH = 145;
        /// <summary>
        /// Its caption is replaced by OptionCardSlotChanged, depending on which slot holds option
        /// card code 2.
        /// </summary>
        private System.Windows.Forms.GroupBox grpDigitalInV1V2_V3V41;
        private DTGLblCmbUnit cmbFunction;
        private DTGLblCmbUnit cmbDelayTime;
        private DTGLblCmbUnit cmbActiveMode;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Creates the controls and sets their sizes.
        /// </summary>
        public DigitalInput()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the combo boxes whose widths are set
            // here.
            InitSize();
        }

        #region IView Interface and IAssignedObjects interface functions

        #region IView Interface Methods
        /// <summary>
        /// This method destroys the dtview object.
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            // There is nothing to release beyond Dispose, and success is always reported.
            return ViewResult.DtviewResultOk;
        }

        /// <summary>
        /// This method hides the dtview object, This insec means that it is not visible,that it is not
        /// being deleted. eg: this function is called when the user moves to another menu of the same applet.
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            // Hiding keeps the view alive, so nothing is torn down.
            return ViewResult.DtviewResultOk;
        }


        #region Function For IAppletItemNotifySink
        /// <summary>
        /// This method does event handling. Whenever there is a change in SVD, it will trigger this method.
        /// This method updates the SVD to reflact the changes in view. 
        /// </summary>
        /// <param name="lAppletItemHandle">long value indicating the user handle on for which data/event happened</param>
        /// <param name="bShadowValue">bool shadow</param>
        /// <param name="lStateInfo">long value of the shadow status or ABT data type</param>
        /// <param name="lUserlong">long value against which it was registered</param>
        /// <returns>ViewResult It tells if method was sucessful or not.</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Fails until SetAppletItemManagRef has stored a manager, because handles cannot
                // be resolved without it.
                if (this._objAppItemManager == null)
                {
                    return ViewResult.DtviewResultError;
                }
                string strName;
                // Names without a case below are ignored, and the call still returns success.
                _objAppItemManager.GetItemName(lAppletItemHandle, out strName);
                switch (strName)
                {
                    // Both states feed one combined mask, so a change in either recomputes it from
                    // the current values of both.
                    case "PrimaryCalcs_DensiMassEnabledState":
                    case "PrimaryCalcs_BatchFlowEnabledState":
                        // Notifications may arrive off the UI thread. BeginInvoke queues the
                        // handler on the control's thread and returns at once, so exceptions
                        // thrown by the handler are not caught by this method.
                        if (this.InvokeRequired == true)
                        {
                            MethodInvoker delInvoke = new MethodInvoker(DensiMassAndBatchFlowOnOffChanged);
                            BeginInvoke(delInvoke);
                        }
                        else
                        {
                            DensiMassAndBatchFlowOnOffChanged();
                        }
                        break;
                    // A change in either slot re-evaluates both slots, because the title depends
                    // on which slot holds code 2.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        //If same thread call function else Invoke
                        if (this.InvokeRequired == true)
                        {
                            // The handler sets the group box title, a control property, so it is
                            // queued onto the control's thread here.
                            MethodInvoker delInvoke = new MethodInvoker(OptionCardSlotChanged);
                            BeginInvoke(delInvoke);
                        }
                        else
                        {
                            OptionCardSlotChanged();
                        }
                        break;
                    // Unlike the cases above, this one runs on the calling thread.
                    case "PrimaryCalcs_HASH_BatchFlowEnabledState":                        
                        uint uiDensiMassOnOff = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BatchFlowEnabledState", false);
                        // Starts with all eight entries set; a zero state clears the sixth, giving
                        // {1,1,1,1,1,0,1,1}.
                        int[] iOctetArray = new int[] { 1, 1, 1, 1, 1, 1, 1, 1 };
                        if (uiDensiMassOnOff == 0)                              
                        {
                            iOctetArray = new int[] { 1, 1, 1, 1, 1, 0, 1, 1 }; 
                        } 
                        // Writes the same limit object as DensiMassAndBatchFlowOnOffChanged, but
                        // with eight entries instead of nine, so whichever notification is handled
                        // last decides the stored mask.
                        DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DigitalInput_eventType", iOctetArray);
                        break;
                }

            }
            catch (NullReferenceException ex)
            {
                // Exceptions are reported to the debugger helper under COMPONENT_NAME and become
                // DtviewResultError.
                _objDebugger.DTGDebugMessage(DigitalInput.COMPONENT_NAME, Severity.DTG_DEBUG_ERROR, "Exception Occured in Digital Input : " + ex.Message);
                _objDebugger.DTGDebugMessage(DigitalInput.COMPONENT_NAME, Severity.DTG_DEBUG_ERROR, "Stack Trace :" + ex.StackTrace);
                return ViewResult.DtviewResultError;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(DigitalInput.COMPONENT_NAME, Severity.DTG_DEBUG_ERROR, "Exception Occured in Digital Input : " + ex.Message);
                _objDebugger.DTGDebugMessage(DigitalInput.COMPONENT_NAME, Severity.DTG_DEBUG_ERROR, "Stack Trace :" + ex.StackTrace);
                return ViewResult.DtviewResultError;
            }
            return ViewResult.DtviewResultOk;
        }

        #endregion

        #region IAssignedObjects Members

        /// <summary>
        /// This method sets the reference of the Application Item Manager to the class used to raise the notification in our UI
        /// </summary>
        /// <param name="lViewHandle">long value of view handle</param>
        /// <param name="clsAppletItemManager">reference of the Aplication Item Manager</param>
        /// <returns> It tells if method was sucessful or not.</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                int iRetVal = -1;
                // Stored before registering, so handles can be resolved even if some registrations
                // fail.
                _objAppItemManager = clsAppletItemManager;
                // Cleared by any failed registration. A failure does not stop the remaining
                // registrations, but an exception does.
                bool bStatus = true;


                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState",
                                                                      false,
                                                                      lViewHandle,
                                                                      ref iRetVal) != GeneralCodes.gcOk)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG_ERROR, "Failed to Register SVD Object" + "PrimaryCalcs_DensiMassEnabledState");
                    bStatus = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_HASH_BatchFlowEnabledState",
                                                                     false,
                                                                     lViewHandle,
                                                                     ref iRetVal) != GeneralCodes.gcOk)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG_ERROR, "Failed to Register SVD Object" + "PrimaryCalcs_HASH_BatchFlowEnabledState");
                    bStatus = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState",
                                                                     false,
                                                                     lViewHandle,
                                                                     ref iRetVal) != GeneralCodes.gcOk)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG_ERROR, "Failed to Register SVD Object" + "PrimaryCalcs_BatchFlowEnabledState");
                    bStatus = false;
                }

                // The slot registrations drive OptionCardSlotChanged through NotifyChanged.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot1",
                                                                     false,
                                                                     lViewHandle,
                                                                     ref iRetVal) != GeneralCodes.gcOk)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG_ERROR, "Failed to Register SVD Object" + "PhysicalBlock_optioncardSlot1");
                    bStatus = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot2",
                                                                     false,
                                                                     lViewHandle,
                                                                     ref iRetVal) != GeneralCodes.gcOk)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG_ERROR, "Failed to Register SVD Object" + "PhysicalBlock_optioncardSlot2");
                    bStatus = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration",
                                                                     false,
                                                                     lViewHandle,
                                                                     ref iRetVal) != GeneralCodes.gcOk)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG_ERROR, "Failed to Register SVD Object " + "dummyobjectforregistration");
                    bStatus = false;
                }
                // Reports an error if even one of the six registrations failed, after all of them
                // were attempted.
                if (bStatus == true)
                {
                    return ViewResult.DtviewResultOk;
                }
                else
                {
                    return ViewResult.DtviewResultError;
                }
            }
            catch (NullReferenceException ex)
            {
                // A null manager argument throws on the first registration call and ends here,
                // leaving the stored manager null.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG_ERROR, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG_ERROR, "Stack Trace :" + ex.StackTrace);
                return ViewResult.DtviewResultError;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG_ERROR, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DTG_DEBUG_ERROR, "Stack Trace :" + ex.StackTrace);
                return ViewResult.DtviewResultError;
            }

        }

        #endregion

        /// <summary>
        /// This method shows the dtview object, which is called when the user navigates between different pages.
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            // Showing needs no work here, and the success result is returned directly.
            return ViewResult.DtviewResultOk;
        }
        #endregion

        /// <summary>
        /// This method initialize all the controls
        /// </summary>
        private void InitSize()
        {

            // Overrides the 175 and 211 widths set by the designer, so all three combo boxes are
            // 145 wide.
            cmbFunction.ComboWidth = DigitalInput.COMBO_WIDTH;
            cmbDelayTime.ComboWidth = DigitalInput.COMBO_WIDTH;
            cmbActiveMode.ComboWidth = DigitalInput.COMBO_WIDTH;

        }

        /// <summary>
        /// This method limits the selectable input functions according to the density mass and batch flow states.
        /// </summary>
        private void DensiMassAndBatchFlowOnOffChanged()
        {
            // The four branches below cover every combination of zero and non-zero states, so this
            // initial value is always replaced.
            int[] iOctetArray = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            uint uiDensiMassOnOffState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            uint uiBatchFlowOnOffState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false);


            // The sixth entry follows batch flow and the ninth follows density mass, and a zero
            // state clears its entry. For example, density mass 1 with batch flow 0 gives
            // {1,1,1,1,1,0,1,1,1}, and both at 0 clear both entries.
            if ((uiDensiMassOnOffState == 0) && (uiBatchFlowOnOffState == 0))
            {
                iOctetArray = new int[] { 1, 1, 1, 1, 1, 0, 1, 1, 0 };
            }
            else if ((uiDensiMassOnOffState == 0) && (uiBatchFlowOnOffState > 0))
            {
                iOctetArray = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 0 };
            }
            else if ((uiDensiMassOnOffState > 0) && (uiBatchFlowOnOffState == 0))
            {
                iOctetArray = new int[] { 1, 1, 1, 1, 1, 0, 1, 1, 1 };
            }
            else if ((uiDensiMassOnOffState > 0) && (uiBatchFlowOnOffState > 0))
            {
                iOctetArray = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            }

            // Written on every call, even when the mask is the same as before.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DigitalInput_eventType", iOctetArray);
        }

        /// <summary>
        /// Updates Option Select group title based on option card slot1 and slot 2.
        /// </summary>
        private void OptionCardSlotChanged()
        {
            // Both slots are read on every call, whichever one changed.
            uint uiOptionCardSlot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint uiOptionCardSlot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

            // Slot 1 takes priority, so the slot 2 title is used only when slot 1 does not hold
            // code 2. If neither slot holds code 2, the title keeps its previous text.
            if (uiOptionCardSlot1 == 2)
            {
                // Requires SetAlwaysView to have been assigned, since the title text is looked up
                // by resource key through that view.
                grpDigitalInV1V2_V3V41.Text = _objAlwaysView.LoadResString("DIGITALINPUT1");
            }
            else if (uiOptionCardSlot2 == 2)
            {
                grpDigitalInV1V2_V3V41.Text = _objAlwaysView.LoadResString("DIGITALINPUTOPCARD2");
            }
        }

        /// <summary>
        /// This method sets AlwaysView object.
        /// </summary>
        /// <param name="objAlwaysView">object of type IAlwaysView</param>
        internal IAlwaysView SetAlwaysView
        {

            set
            {
                // Write-only; OptionCardSlotChanged reads the stored view to load the group
                // titles.
                this._objAlwaysView = value;

            }

        }

        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null)
            {
                return;
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Child controls such as the group box are disposed by base.Dispose, which runs in
            // every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDigitalInV1V2_V3V41 = new System.Windows.Forms.GroupBox();
            this.cmbFunction = new DTGLblCmbUnit();
            this.cmbDelayTime = new DTGLblCmbUnit();
            this.cmbActiveMode = new DTGLblCmbUnit();
            this.grpDigitalInV1V2_V3V41.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDigitalInV1V2_V3V41
            // 
            this.grpDigitalInV1V2_V3V41.Controls.Add(this.cmbFunction);
            this.grpDigitalInV1V2_V3V41.Controls.Add(this.cmbDelayTime);
            this.grpDigitalInV1V2_V3V41.Controls.Add(this.cmbActiveMode);
            this.grpDigitalInV1V2_V3V41.Location = new System.Drawing.Point(9, 4);
            this.grpDigitalInV1V2_V3V41.Name = "grpDigitalInV1V2_V3V41";
            this.grpDigitalInV1V2_V3V41.Size = new System.Drawing.Size(784, 84);
            this.grpDigitalInV1V2_V3V41.TabIndex = 1;
            this.grpDigitalInV1V2_V3V41.TabStop = false;
            this.grpDigitalInV1V2_V3V41.Text = "Dig.In V1/V2";
            // 
            // cmbFunction
            // 
            this.cmbFunction.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFunction.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFunction.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbFunction.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbFunction.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbFunction.CaptionLabel = "Function";
            this.cmbFunction.CaptionUnit = null;
            this.cmbFunction.ComboWidth = 175;
            this.cmbFunction.CycleTimeCombo = 0;
            this.cmbFunction.DataSource = null;
            this.cmbFunction.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbFunction.DropDownHeight = 106;
            this.cmbFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunction.DropDownWidth = 100;
            this.cmbFunction.Editable = true;
            this.cmbFunction.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbFunction.FormatInfo = null;
            this.cmbFunction.FormattingEnabled = true;
            this.cmbFunction.IntegralHeight = true;
            this.cmbFunction.ItemHeight = 13;
            this.cmbFunction.LabelTextId = "FUNCTION";
            this.cmbFunction.LeftCombo = 130;
            this.cmbFunction.LeftLabel = 0;
            this.cmbFunction.LeftUnit = 311;
            this.cmbFunction.Location = new System.Drawing.Point(6, 19);
            this.cmbFunction.MaxDropDownItems = 8;
            this.cmbFunction.MaxLength = 0;
            this.cmbFunction.Name = "cmbFunction";
            this.cmbFunction.ObjectNameCombo = "DigitalInput_eventType";
            this.cmbFunction.ObjectNameUnit = "";
            this.cmbFunction.RegisterStatusCombo = false;
            this.cmbFunction.RegisterStatusUnit = false;
            this.cmbFunction.SelectedIndex = -1;
            this.cmbFunction.SelectedItem = null;
            this.cmbFunction.SelectedValue = null;
            this.cmbFunction.SetIcon = ComboParameterIcon.ReadWrite;
            this.cmbFunction.ShowIcon = true;
            this.cmbFunction.Size = new System.Drawing.Size(327, 21);
            this.cmbFunction.Sorted = false;
            this.cmbFunction.SuppressResize = true;
            this.cmbFunction.TabIndex = 23;
            this.cmbFunction.Tag = "1";
            this.cmbFunction.ToolTipIcon = null;
            this.cmbFunction.ToolTipText = "";
            this.cmbFunction.UnitTextId = "";
            this.cmbFunction.VisibleLabel = true;
            this.cmbFunction.VisibleUnit = true;
            this.cmbFunction.WidthLabel = 100;
            this.cmbFunction.WidthUnit = 15;
            // 
            // cmbDelayTime
            // 
            this.cmbDelayTime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDelayTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDelayTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbDelayTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbDelayTime.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbDelayTime.CaptionLabel = "Delay Time";
            this.cmbDelayTime.CaptionUnit = null;
            this.cmbDelayTime.ComboWidth = 211;
            this.cmbDelayTime.CycleTimeCombo = 0;
            this.cmbDelayTime.DataSource = null;
            this.cmbDelayTime.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbDelayTime.DropDownHeight = 106;
            this.cmbDelayTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDelayTime.DropDownWidth = 100;
            this.cmbDelayTime.Editable = true;
            this.cmbDelayTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDelayTime.FormatInfo = null;
            this.cmbDelayTime.FormattingEnabled = true;
            this.cmbDelayTime.IntegralHeight = true;
            this.cmbDelayTime.ItemHeight = 13;
            this.cmbDelayTime.LabelTextId = "DELAY_TIME";
            this.cmbDelayTime.LeftCombo = 130;
            this.cmbDelayTime.LeftLabel = 0;
            this.cmbDelayTime.LeftUnit = 347;
            this.cmbDelayTime.Location = new System.Drawing.Point(6, 44);
            this.cmbDelayTime.MaxDropDownItems = 8;
            this.cmbDelayTime.MaxLength = 0;
            this.cmbDelayTime.Name = "cmbDelayTime";
            this.cmbDelayTime.ObjectNameCombo = "DigitalInput_debounceTime";
            this.cmbDelayTime.ObjectNameUnit = "ms";
            this.cmbDelayTime.RegisterStatusCombo = false;
            this.cmbDelayTime.RegisterStatusUnit = false;
            this.cmbDelayTime.SelectedIndex = -1;
            this.cmbDelayTime.SelectedItem = null;
            this.cmbDelayTime.SelectedValue = null;
            this.cmbDelayTime.SetIcon = ComboParameterIcon.ReadWrite;
            this.cmbDelayTime.ShowIcon = true;
            this.cmbDelayTime.Size = new System.Drawing.Size(389, 21);
            this.cmbDelayTime.Sorted = false;
            this.cmbDelayTime.SuppressResize = true;
            this.cmbDelayTime.TabIndex = 22;
            this.cmbDelayTime.Tag = "1";
            this.cmbDelayTime.ToolTipIcon = null;
            this.cmbDelayTime.ToolTipText = "";
            this.cmbDelayTime.UnitTextId = "";
            this.cmbDelayTime.VisibleLabel = true;
            this.cmbDelayTime.VisibleUnit = true;
            this.cmbDelayTime.WidthLabel = 100;
            this.cmbDelayTime.WidthUnit = 40;
            // 
            // cmbActiveMode
            // 
            this.cmbActiveMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbActiveMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbActiveMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbActiveMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbActiveMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbActiveMode.CaptionLabel = "Active Mode";
            this.cmbActiveMode.CaptionUnit = null;
            this.cmbActiveMode.ComboWidth = 175;
            this.cmbActiveMode.CycleTimeCombo = 0;
            this.cmbActiveMode.DataSource = null;
            this.cmbActiveMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbActiveMode.DropDownHeight = 106;
            this.cmbActiveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActiveMode.DropDownWidth = 100;
            this.cmbActiveMode.Editable = true;
            this.cmbActiveMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbActiveMode.FormatInfo = null;
            this.cmbActiveMode.FormattingEnabled = true;
            this.cmbActiveMode.IntegralHeight = true;
            this.cmbActiveMode.ItemHeight = 13;
            this.cmbActiveMode.LabelTextId = "ACTIVE_MODE";
            this.cmbActiveMode.LeftCombo = 130;
            this.cmbActiveMode.LeftLabel = 0;
            this.cmbActiveMode.LeftUnit = 311;
            this.cmbActiveMode.Location = new System.Drawing.Point(433, 19);
            this.cmbActiveMode.MaxDropDownItems = 8;
            this.cmbActiveMode.MaxLength = 0;
            this.cmbActiveMode.Name = "cmbActiveMode";
            this.cmbActiveMode.ObjectNameCombo = "DigitalInput_activeType";
            this.cmbActiveMode.ObjectNameUnit = "";
            this.cmbActiveMode.RegisterStatusCombo = false;
            this.cmbActiveMode.RegisterStatusUnit = false;
            this.cmbActiveMode.SelectedIndex = -1;
            this.cmbActiveMode.SelectedItem = null;
            this.cmbActiveMode.SelectedValue = null;
            this.cmbActiveMode.SetIcon = ComboParameterIcon.ReadWrite;
            this.cmbActiveMode.ShowIcon = true;
            this.cmbActiveMode.Size = new System.Drawing.Size(327, 21);
            this.cmbActiveMode.Sorted = false;
            this.cmbActiveMode.SuppressResize = true;
            this.cmbActiveMode.TabIndex = 21;
            this.cmbActiveMode.Tag = "1";
            this.cmbActiveMode.ToolTipIcon = null;
            this.cmbActiveMode.ToolTipText = "";
            this.cmbActiveMode.UnitTextId = "";
            this.cmbActiveMode.VisibleLabel = true;
            this.cmbActiveMode.VisibleUnit = true;
            this.cmbActiveMode.WidthLabel = 100;
            this.cmbActiveMode.WidthUnit = 15;
            // 
            // DigitalInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpDigitalInV1V2_V3V41);
            this.Name = "DigitalInput";
            this.Size = new System.Drawing.Size(916, 326);
            this.Tag = "Digital Input";
            this.grpDigitalInV1V2_V3V41.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
