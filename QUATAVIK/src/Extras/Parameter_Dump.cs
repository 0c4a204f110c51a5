/*
 * Provides a page that resets the device to factory defaults, resets it, or exports its parameters
 * as a semicolon-separated text file. The host sets the always-view through SetAlwaysView, then
 * calls the IView method that publishes the item manager, the dialog and the always-view to
 * DTMHelper's statics, which the click handlers use. The export reads each value through DTMHelper
 * getters at click time. It turns coded values into display text through an enum table and a
 * resource lookup, and writes rows through one StreamWriter field that it opens and closes in the
 * same call. Option card slots, transmitter type and feature states select the optional sections.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LORRINIA.Src;
using System.Data;
using System.IO;

namespace QUATAVIK.Src.Extras
{
    public sealed partial class Parameter_Dump : UserControl,IView
    {
        #region Private Member variables
        /// <summary>
        /// The always-view supplies resource strings, the transmitter type and ForceSequence. It
        /// stays null until SetAlwaysView runs. Every click handler dereferences it without a
        /// check, so a click before that call throws NullReferenceException.
        /// </summary>
        IAlwaysView objAlwaysView;
        /// <summary>
        /// Used only by the catch block in SetAppletItemManagRef, which traces the error under this
        /// control's Name.
        /// </summary>
        readonly DTGDebuggerHelper objDebugHelper;
        /// <summary>
        /// Holds the manager passed to SetAppletItemManagRef. The page itself only forwards it to
        /// DTMHelper.AppletItemManager and never calls it directly.
        /// </summary>
        IAppletItemManager _objAppItemManager;
        DTGSVItems objDtgItems;
        /// <summary>
        /// Null until SetAppletItemManagRef assigns Dlg.GetInstance. Both reset handlers and the
        /// export use it first, for the confirmation box or the save dialog, so none of them can
        /// run before that call.
        /// </summary>
        IDlg objDlg;
        /// <summary>
        /// Used only inside the export handler, which assigns a new writer on each export. Between
        /// exports the field still refers to the last writer created, so each export must create
        /// its own writer before writing.
        /// </summary>
        StreamWriter strmWriter;
        public DataTable _allParams;
        #endregion

        #region Constructor
        /// <summary>
        /// The debugger helper is taken once here. It is readonly, so it is the only instance this
        /// page uses.
        /// </summary>
        public Parameter_Dump()
        {
            InitializeComponent();
            objDebugHelper = DTGDebuggerHelper.GetInstance;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Must run before SetAppletItemManagRef, which copies this reference into
        /// DTMHelper.ObjAlwaysView. A later call here updates only this page's field, not the copy
        /// already published to DTMHelper. A null argument is stored as it is, with no check.
        /// </summary>
        internal void SetAlwaysView(IAlwaysView alwaysView)
        {
            objAlwaysView = alwaysView;
        }


        /// <summary>
        /// Refreshing all the control text
        /// </summary>
        internal void RefreshStrings()
        {
            // RefreshStrings does nothing while no always-view is set.
            if (objAlwaysView != null)
            {
            }
        }
        #endregion

        #region IView  Members

        /// <summary>
        /// Returns VIEW_OK and releases nothing. The export opens and closes its writer within one
        /// click, so the page keeps no open file between exports that would have to be freed here.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Like Show, this returns VIEW_OK and changes nothing. The page keeps all its references
        /// while hidden, so a later Show needs no setup.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Change notifications are acknowledged and otherwise ignored. The export reads every item
        /// afresh when its button is clicked, so no value has to be tracked between clicks.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Stores the manager and publishes it, together with the dialog and the always-view, to
        /// the shared DTMHelper statics. The click handlers use these statics, so this must run
        /// before any button is used.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool blnReturn = true;

                // All three statics must be set before any handler runs. Each call overwrites
                // them, so whichever page instance called this method last decides what every user
                // of DTMHelper sees.
                _objAppItemManager = clsAppletItemManager;
                // The dialog object is fetched here rather than in the constructor, so objDlg, and
                // with it every handler, is usable only after this method has run once.
                objDlg = Dlg.GetInstance;
                DTMHelper.ObjDlg = objDlg;
                // SetAlwaysView must be called before this method, or DTMHelper receives a null
                // always-view.
                DTMHelper.ObjAlwaysView = objAlwaysView;
                DTMHelper.AppletItemManager = _objAppItemManager;

                if (blnReturn)
                    return ViewResult.VIEW_OK;
                return ViewResult.VIEW_ERROR;
            }
            catch (NullReferenceException cnx)
            {
                // Only NullReferenceException is caught; any other exception from these
                // assignments propagates to the host. The trace text joins the message and the
                // stack trace with no separator, at error severity, and the method then reports
                // VIEW_ERROR.
                objDebugHelper.DTGTraceMessage(Name, Severity.SEVERITY_ERROR, cnx.Message + cnx.StackTrace);
                return ViewResult.VIEW_ERROR;
            }
        }

        /// <summary>
        /// Show needs no preparation, because the handlers read device values only at the moment
        /// they are clicked.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.VIEW_OK;
        }



        /// <summary>
        /// Load factory settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnLoadFactorySettingsClick(object sender, EventArgs e)
        {
            // The reset request is written and the reset sequence is started only after the user
            // confirms with OK. Cancel leaves the device untouched.
            if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("FACTORYRESET_MESSAGE"),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                objAlwaysView.LoadResString("FACTORYRESET"), "", 0) == DialogResult.OK)
            {
                // The item is set before the sequence is forced, so the sequence sends the request
                // that has just been set.
                DTMHelper.PutItemValue("Coordinator_resetToFactoryDefault", 1);
                objAlwaysView.ForceSequence("RESETFACTORYDEFAULT");
            }
        }
        #endregion

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The device reset also asks for confirmation first. The item is set before its
            // sequence is started, in the same order as the factory reset.
            if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DEVICERESET_MESSAGE"),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                objAlwaysView.LoadResString("DEVICE_RESET"), "", 0) == DialogResult.OK)
            {
                DTMHelper.PutItemValue("ResetDevice", 1);
                objAlwaysView.ForceSequence("RESET_DEVICE");
            }
        }

        /// <summary>
        /// Writes a semicolon-separated CSV of settings, calibration, diagnostics and totalizer
        /// values. Leading semicolons set the indent level of each row, and an ellipsis marks a
        /// subsection heading.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Shared by every enum lookup in this method. Each lookup assigns it a table first, so
            // whatever an earlier lookup left in it is reused only by the repeated pulse mapping
            // lookup in the Dig.Out 41/42 section.
            string outputParameterEnumValue = string.Empty;
            // The four unit strings start empty and are filled once before the first data row is
            // written. Every row that ends in a flow or totalizer unit appends one of them, which
            // keeps those rows consistent with each other.
            string str_MassFlowUnit = String.Empty;
            string str_VolumeFlowUnit = String.Empty;
            string str_MassTotalizerUnitCode = String.Empty;
            string str_VolumeTotalizerUnitCode = String.Empty;

            // The common dialog comes from objDlg, so this line fails if SetAppletItemManagRef has
            // not run. Its filter offers CSV files first and all files second, and the default
            // extension is .csv.
            ICComDlg cCommonDialog = objDlg.ComDlg;
            cCommonDialog.AddExtension = true;
            cCommonDialog.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            cCommonDialog.DefaultExt = ".csv";
            cCommonDialog.Title = objAlwaysView.LoadResString("DTM_SAVE_AS");
            // The return value is cast to DialogResult. Only Cancel stops the export, so any other
            // result goes on to use FileName.
            var result = (DialogResult)cCommonDialog.ShowSaveFileDialog();

            // These option card slot values decide which optional sections are written later. A
            // value of 1 adds a current output block, 2 adds a digital input block and 3 adds a
            // digital output block. For the firmware rows, any non-zero value adds the card's
            // version and CRC.
            uint co2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1");
            // Slot 2 is read into co3 and slot 1 into co2. Both are compared with 0, 1, 2 and 3
            // further down, and neither slot item is read again, so every section decision uses
            // these two values taken before the dialog closed.
            uint co3 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2");
            // Each of these feature states gates a section by comparing it with 1: batching under
            // Totalizer, the TFE block under Diagnostics, and the expert diagnosis and SIL blocks.
            uint BatchFlowEnabled = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_BatchFlowEnabledState");
            // Read here and kept for the whole export. The electrode state is also written later
            // as a Device Info row through TAB_DEVICE_FEATURE, but that row reads the item again
            // instead of using this variable.
            uint ElectrodeAvailable = DTMHelper.GetUIntObjectValue("PrimaryCalcs_EPTF_TFElectrodeAvailable");
            uint Diangnostics = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_ExpertDiagnosisEnabledState");
            uint SIL = DTMHelper.GetUIntObjectValue("PrimaryCalcs_HASH_SILEnabledState");
            // The six device reads above run before this check, so they happen even when the user
            // cancels the dialog; nothing is written and no file is opened on Cancel.
            if (result == DialogResult.Cancel) return;

            var s = cCommonDialog.FileName;
            // The file is created or overwritten as soon as a name is chosen. Every later line
            // goes through this writer, which is closed only at the end of the method.
            strmWriter = new StreamWriter(s);


            //Main menu
            string heading = objAlwaysView.LoadResString("Main menu");
            // The first line of the file is the localized main-menu label, written as a single
            // column with no leading semicolon, at the same level as the section names that
            // follow.
            strmWriter.WriteLine(heading);


            // A unit code of 254 takes the unit name from the device's custom unit string instead
            // of the enum table. The four unit strings resolved here are reused by every later row
            // that appends a mass flow, volume flow, mass totalizer or volume totalizer unit, so
            // they must be resolved before any of those rows are written.
            if (254 != DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowValuesUnits_unitsCode"))
            {
                // The enum text must be fetched again before each lookup because it is passed by
                // ref to FncStringValFromEnmString, and each lookup needs the table for its own
                // parameter.
                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASSFLOWUNITS");
                // Lookup chain, for example with a unit code of 5: the ENUM_MASSFLOWUNITS table
                // text and the code 5 go to FncStringValFromEnmString. Its string result goes to
                // LoadResString, and the display text that comes back is stored in
                // str_MassFlowUnit. The code is read from the device a second time here rather
                // than reusing the value tested above.
                str_MassFlowUnit = DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowValuesUnits_unitsCode")));
            }
            else
            {
                // For code 254 the unit column shows the custom unit name exactly as the device
                // stores it, with no resource lookup, so it is not translated.
                str_MassFlowUnit = DTMHelper.GetStringObjectValue("FrontendCalcs_MassFlowCustomUnitsStrg");
            }
            // Same choice as for mass flow. A code other than 254 goes through
            // ENUM_VOLUMEFLOWUNITS, while 254 takes the device's custom volume flow name.
            if (254 != DTMHelper.GetUIntObjectValue("FrontendCalcs_VolFlowValuesUnits"))
            {
                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_VOLUMEFLOWUNITS");
                str_VolumeFlowUnit = DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("FrontendCalcs_VolFlowValuesUnits")));
            }
            else
            {
                str_VolumeFlowUnit = DTMHelper.GetStringObjectValue("FrontendCalcs_VolumeFlowCustomUnitsStrg");
            }

            // Totalizer units follow the same pattern with the mass totalizer table. For 254 the
            // name comes from the UnitsOfMeasure custom mass string, not from the FrontendCalcs
            // custom flow strings used for the flow units.
            if (254 != DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode"))
            {
                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String("TTOTALIZERUNITIDXMASS");
                str_MassTotalizerUnitCode = DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode")));
            }
            else
            {
                str_MassTotalizerUnitCode = DTMHelper.GetStringObjectValue("UnitsOfMeasure_massCustomStrg");
            }

            // The volume totalizer unit is resolved the same way. For 254 it takes the custom
            // volume string from UnitsOfMeasure.
            if (254 != DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode"))
            {
                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String("TTOTALIZERUNITIDXVOLUME");
                str_VolumeTotalizerUnitCode = DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode")));
            }
            else
            {
                str_VolumeTotalizerUnitCode = DTMHelper.GetStringObjectValue("UnitsOfMeasure_volumeCustomStrg");
            }

            // Section names such as this one are written as literal English text, while most row
            // labels are loaded as resources and so follow the user interface language.
            strmWriter.WriteLine("Easy Setup");


            outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LANGUAGE");
            // Enum rows have three columns: the empty indent column, the localized label and the
            // resolved display text. No unit column follows. For example, a language code whose
            // resource text is English writes ";<label>;English".
            strmWriter.WriteLine(";" + objAlwaysView.LoadResString("LANGUAGE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("HMI_language"))));
            outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_VOLUMEFLOWUNITS");
            // This row shows the volume flow unit by looking the code up in the table directly.
            // For code 254 it therefore shows whatever the table yields for 254, while the next
            // row's unit column uses the custom name held in str_VolumeFlowUnit.
            strmWriter.WriteLine(";" + objAlwaysView.LoadResString("UNIT_VOLUMEFLOW_QV") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("FrontendCalcs_VolFlowValuesUnits"))));
            
            
            // Example row: a Qv Max 1 value of 12.5 with unit m3/h writes ";Qv Max 1;12.5;m3/h".
            // The numbers use the current culture's formatting.
            strmWriter.WriteLine(";Qv Max 1;" + DTMHelper.GetFloatObjectValue("FrontendCalcs_QvMax1_value") + ";" + str_VolumeFlowUnit);
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "TTOTALIZERUNITIDXVOLUME");
            // As with the flow unit row above, the totalizer unit is resolved through the table
            // directly rather than through str_VolumeTotalizerUnitCode, so the 254 substitution
            // does not apply to this row.
            strmWriter.WriteLine(";" + objAlwaysView.LoadResString("UNIT_VOLUME_TOTALIZER") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode"))));
           
            outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String("DO1MODETABLE");
            // The label is a literal. The value comes from DO1MODETABLE using the same item that
            // the mode test below reads again.
            strmWriter.WriteLine(";Dig.Out 41/42 Mode;" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode"))));
          
            outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String(
                    "OUTPUTMAPPINGPULSETABLE");
                // The mapping text is resolved before the mode is known, so this lookup runs even
                // when DO1 is neither 2 nor 3. The result is only read inside the mode 2 branch.
                string str = DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("Coordinator_outputMappingPulseDO1")));
            // Digital output 1 mode 2 adds the pulse rows and mode 3 adds the upper frequency row.
            // Any other mode adds neither.
            uint DO1 = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode");
            // Example: a DO1 of 2 with a mapping whose display text is "Pulse Volume Flow" writes
            // the pulses-per-unit row with the volume totalizer unit, followed by the pulse width
            // row.
            if (DO1 == 2)
            {
                // The branch is chosen by comparing the localized display text, not the enum code,
                // so a pulse unit is added only when the resource text for the mapping matches
                // these literals exactly.
                if (str == "Pulse Mass Flow")
                {
                     // The unit is resolved through the mass totalizer table again instead of
                     // reusing str_MassTotalizerUnitCode, so the 254 custom-name substitution made
                     // earlier does not apply here.
                     outputParameterEnumValue =
                     DTMHelper.objSvItems.FncEnumFromDdm2String("TTOTALIZERUNITIDXMASS");
                     string outputUnit = DTMHelper.ObjAlwaysView.LoadResString(
                         DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                         DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode")));
                     // Example row: with a pulse factor of 10 and a mass totalizer unit of kg,
                     // this writes ";;;<label>;10;/kg".
                     strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("PULSES_PER_UNIT") + ";" + DTMHelper.GetFloatObjectValue(
                        "DigitalOutput_DO1_PulseFactor") + ";/" + outputUnit);
                }
                else if (str == "Pulse Volume Flow")
                {
                    // The volume case mirrors the mass case with the volume totalizer table and
                    // item. The 254 substitution likewise does not apply.
                    outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String("TTOTALIZERUNITIDXVOLUME");
                    string outputUnit = DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode")));
                    strmWriter.WriteLine(";" + objAlwaysView.LoadResString("PULSES_PER_UNIT") + ";" + DTMHelper.GetFloatObjectValue(
                        "DigitalOutput_DO1_PulseFactor") + ";/" + outputUnit);
                }
                else
                {
                    // If the mapping is neither mass nor volume flow, the row carries the literal
                    // unit "pulses".
                    strmWriter.WriteLine(";" + objAlwaysView.LoadResString("PULSES_PER_UNIT") + ";" + DTMHelper.GetFloatObjectValue(
                          "DigitalOutput_DO1_PulseFactor") + ";pulses");
                }
                
                // The pulse width row is written in mode 2 whatever the mapping is, after
                // whichever pulses-per-unit row was chosen above.
                strmWriter.WriteLine(";" + objAlwaysView.LoadResString("PULSE_WIDTH") + ";" + DTMHelper.GetFloatObjectValue(
                        "DigitalOutput_DO1_PulseWidth") + ";ms");
            }
            // A second, independent test. Because DO1 holds one value, at most one of the two
            // blocks is written. Example: a DO1 of 3 with a maximum frequency of 1000 writes
            // ";<label>;1000;Hz".
            if (DO1 == 3)
            {
                strmWriter.WriteLine(";" + objAlwaysView.LoadResString("UPPER_FREQUENCY") + ";" + DTMHelper.GetFloatObjectValue(
                        "DigitalOutput_DO1_MaxFrequency") + ";Hz");
               
            }
            // The damping value shown here is the mass damping value.
            strmWriter.WriteLine(";" + objAlwaysView.LoadResString("DAMPING") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_DampingMass") + ";s");
            
            outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String("ALARMSELECTIONCODES");
            // The alarm rows here read the same CurrentOutput items that the Curr.Out 31/32
            // section writes again later, so these values appear twice in the file at different
            // indent levels.
            strmWriter.WriteLine(";" + objAlwaysView.LoadResString("CurrOutAtAlarm") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("CurrentOutput_currOut1GeneralAlarmSelection"))));
            
            // Because columns are separated by semicolons, a culture that uses a decimal comma
            // writes values such as 3,5 inside one column without splitting it.
            strmWriter.WriteLine(";" + objAlwaysView.LoadResString("LOW_ALARM") + ";" + DTMHelper.GetFloatObjectValue(
                        "CurrentOutput_currOut1_LowAlarmCurrent") + ";mA");
            strmWriter.WriteLine(";" + objAlwaysView.LoadResString("HIGH_ALARM") + ";" + DTMHelper.GetFloatObjectValue(
                        "CurrentOutput_currOut1HighAlarmCurrent") + ";mA");

            // System Zero uses a literal label and mm/s. The same item is written again inside the
            // HART feature block of Device Setup.
            strmWriter.WriteLine(";System Zero;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FC_UserSystemZeroVelocity") + ";mm/s");
            // An empty line separates top-level sections and appears in the file as a blank row.
            strmWriter.WriteLine("");
            strmWriter.WriteLine("Device Info");
            // Subsection headings take their indent from the leading semicolons, so ";...Sensor"
            // opens a level-1 subsection whose rows carry two leading semicolons.
            strmWriter.WriteLine(";...Sensor");

            outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String(
                    "ENUM_SENSORTYPE");
            // Each enum row in Device Info follows the same three steps: load the table text,
            // resolve the code against it, then load the resource text for the result.
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("QmaxDNType") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("PrimaryCalcs_FC_SensorDescription_sensorType"))));

            outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_BORETYPE");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("METER_SIZE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("PrimaryCalcs_FC_SensorDescription_boreType"))));

           
            // Both branches write the same row. The 254 case is already handled in
            // str_MassFlowUnit, which holds the custom unit name when the code is 254.
            if (254 !=DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowValuesUnits_unitsCode"))
            {
                    strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("QM_MAX_DN") + ";" + DTMHelper.GetFloatObjectValue(
                            "FrontendCalcs_QmMaxDN_value") + ";" + str_MassFlowUnit);
            }
            else
            {
                    strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("QM_MAX_DN") + ";" + DTMHelper.GetFloatObjectValue(
                            "FrontendCalcs_QmMaxDN_value") + ";" + str_MassFlowUnit);
            }


            // As above, str_VolumeFlowUnit already carries the custom unit name when the code is
            // 254, so both branches produce the same row.
            if (254 != DTMHelper.GetUIntObjectValue("FrontendCalcs_VolFlowValuesUnits"))
            {
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("QV_MAX_DN") + ";" + DTMHelper.GetFloatObjectValue(
                          "FrontendCalcs_QvMaxDN_value") + ";" + str_VolumeFlowUnit);
             
            }
            else
            {
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("QV_MAX_DN") + ";" + DTMHelper.GetFloatObjectValue(
                          "FrontendCalcs_QvMaxDN_value") + ";" + str_VolumeFlowUnit);
            }

                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "TAB_LINEFREQ");
            // Mains and excitation frequencies are written as table text, so the file shows the
            // resource text of each code and has no separate unit column for them.
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("MAINS_FREQUENCY") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("PrimaryCalcs_DR_LineFreq"))));

           outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "TAB_EXCITATIONFREQ");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("EXCITATION_FREQ") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("PrimaryCalcs_DR_ExcitationFreq"))));
           
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "TAB_COIL_CURRENT_REGULATING");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("COIL_CURRENT_REGUL") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("PrimaryCalcs_DR_CoilCurrentRegulating"))));
            // The set point is numeric and carries mA, while the regulating mode above it is
            // written as text.
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("SET_POINT_CURRENT") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_DR_SetPointCoilCurrent") + ";mA");

            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "TAB_DIFFAMP_DC_LEVEL_REGULATING_MODE");
            strmWriter.WriteLine(";;"+ objAlwaysView.LoadResString("DC_FEEDBACK_REG") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("PrimaryCalcs_VC_DiffAmpDCLevelRegulationMode"))));
            
            // Sensor ID and run hours are read as unsigned integers and so are written without a
            // decimal part. The serial number between them is read as a string.
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("SENSOR_ID") + ";" + DTMHelper.GetUIntObjectValue(
                        "PhysicalBlockFEB_sensorId"));
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("SENSOR_SERIAL_NO") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlockFEB_sensorSapErpNo"));    
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("SENSOR_RUN_HOURS") + ";" + DTMHelper.GetUIntObjectValue(
                        "PhysicalBlockFEB_sensorRunHours_hoursCounted") + ";h");
           
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "TAB_DEVICE_FEATURE");
            // This row is written for every device. The same electrode item, read once into
            // ElectrodeAvailable, also decides whether the Tfe block under Diagnostics appears.
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("Sensor TFE Function") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("PrimaryCalcs_EPTF_TFElectrodeAvailable"))));
            
            // The calibration subsection moves one level down: its heading has two semicolons and
            // its rows have three.
            strmWriter.WriteLine(";;...Se Calibration");
            strmWriter.WriteLine(";;;"+ objAlwaysView.LoadResString("SE_ZERO") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FC_SensorZeroVelocity_value") + ";" + "mm/s");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("SE_SPAN") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FC_SensorSpanRatio_value") + ";%");
            // Calibration dates and locations are written as the strings the device returns, with
            // no reformatting, so their layout depends on the device's own text.
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("FIRST_CAL_DATE") + ";" + DTMHelper.GetStringObjectValue(
                        "FirstCallDate"));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("LAST_CAL_DATE") + ";" + DTMHelper.GetStringObjectValue(
                        "LastCallDate"));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("CAL_CERT_NO") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlockFEB_sensorCertNo"));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("FIRST_CAL_LOCATION") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlockFEB_firstSensorCalLocation"));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("LAST_CAL_LOCATION") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlockFEB_lastSensorCalLocation"));

            strmWriter.WriteLine("");
            // The blank line and ";...Transmitter" start a second level-1 subsection of Device
            // Info with the same layout as the sensor part.
            strmWriter.WriteLine(";...Transmitter");

            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DEVDETECTION");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("TRANSMITTER_TYPE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType"))));
           
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("TRANSMITTER_ID") + ";" + DTMHelper.GetUIntObjectValue(
                        "PhysicalBlockFEB_transmId"));
            
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("TRANSMITTER_SERIAL_NO") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlockFEB_transmSapErpNo"));
            
            
            // Version rows sit at level 3 under this heading. The run-hour and restart rows that
            // follow return to level 2.
            strmWriter.WriteLine(";;...Transmitter Version");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("FW_FRONTEND_VER") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlockFEB_applicationVersionHMI"));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("HW_FRONTEND_VER") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlockFEB_transmHwVers"));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("CUR_OUT_FW_VER") + ";" + DTMHelper.GetStringObjectValue(
                        "CurrentOutput_currOut1SoftwareRevCOController"));
            // CRC values are read as unsigned integers and therefore written in decimal.
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("CUR_OUT_FW_CRC") + ";" + DTMHelper.GetUIntObjectValue(
                        "CurrentOutput_currOut1SoftwareCRC"));
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("TRANSMITTER_RUN_HOUR") + ";" + DTMHelper.GetUIntObjectValue(
                        "PhysicalBlockFEB_transmRunHours_hoursCounted") + ";h");
           
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("TRANSMITTERRESTARTCOUNTER") + ";" + DTMHelper.GetUIntObjectValue(
                        "PhysicalBlockFEB_restartCounter"));
           
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("TIMESINCERESTART") + ";" + DTMHelper.GetUIntObjectValue(
                        "PhysicalBlockFEB_runhoursSinceRestart_hoursCounted") + ";h");

            // The transmitter calibration writes span before zero, the reverse of the sensor
            // calibration order, and its rows read the transmitter-specific date, location and
            // certificate items.
            strmWriter.WriteLine(";;...Tx Calibration");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("TX_SPAN") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FC_TransmitterSpanRatio_value") + ";" + "%");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("TX_ZERO") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FC_TransmitterZeroVelocity_value") + ";" + "mm/s");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("FIRST_CAL_DATE") + ";" + DTMHelper.GetStringObjectValue(
                        "FirstCallDateTransmitter"));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("LAST_CAL_DATE") + ";" + DTMHelper.GetStringObjectValue(
                        "LastCallDateTransmitter"));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("FIRST_CAL_LOCATION") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlockFEB_firstTransmCalLocation"));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("LAST_CAL_LOCATION") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlockFEB_lastTransmCalLocation"));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("CAL_CERT_NO") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlockFEB_transmCertNo"));

            // Extended firmware, bootloader and option card versions are written only for a HART
            // transmitter.
            if (objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.HART)
            {
                // These rows are written at level 3 directly after the transmitter certificate
                // row, so in the file they follow the Tx Calibration rows under the same heading.
                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("FW_FRONTEND_VER_CRC") + ";" + DTMHelper.GetUIntObjectValue(
                        "PhysicalBlockFEB_applicationCRC"));
               
                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("BOOTLOADER_FEB_VER") + ";" + DTMHelper.GetStringObjectValue(
                            "PhysicalBlockFEB_bootloaderVersionHMI"));
                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("FWDEVICEVER") + ";" + DTMHelper.GetStringObjectValue(
                           "PhysicalBlockFEB_devicePackageVersionHMI"));
               
                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("FWDEVICEPARTNR") + ";" + DTMHelper.GetStringObjectValue(
                          "PhysicalBlockFEB_devicePackagePartNumber"));

                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("BOOTLOARDER_MB_VER") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlock_bootloaderVersionHMI"));

                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("FWMOTHERBOARDVERSION") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlock_applicationVersionHMI"));

                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("HW_MOTHERBOARDVER") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlock_transmHwVers"));
                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("FW_MOTHERBOARD_CRC") + ";" + DTMHelper.GetUIntObjectValue(
                        "PhysicalBlock_applicationCRC"));
                // Option card firmware rows appear for any fitted card type, not only current
                // outputs; the later I/O sections test for an exact card type.
                if (co2 != 0)
                {
                    // Option card 1 corresponds to slot 1 (co2) and reads the currOut2 items;
                    // option card 2 corresponds to slot 2 (co3) and reads the currOut3 items. This
                    // pairing of slot numbers with item numbers recurs in all later slot sections.
                    strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("OPTION_CARD_1_FW_VER") + ";" + DTMHelper.GetStringObjectValue(
                        "CurrentOutput_currOut2SoftwareRevCOController"));
                    strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("OPTION_CARD_1_FW_CRC") + ";" + DTMHelper.GetUIntObjectValue(
                        "CurrentOutput_currOut2SoftwareCRC"));
                }
                if (co3 != 0)
                {
                    strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("OPTION_CARD_2_FW_VER") + ";" + DTMHelper.GetStringObjectValue(
                        "CurrentOutput_currOut3SoftwareRevCOController"));
                    strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("OPTION_CARD_2_FW_CRC") + ";" + DTMHelper.GetUIntObjectValue(
                        "CurrentOutput_currOut3SoftwareCRC"));
                }
            }
            // The manufacturer and address rows use literal labels and raw strings. They return to
            // level 2 and are written for every transmitter type.
            strmWriter.WriteLine(";;Manufacturer;" + DTMHelper.GetStringObjectValue(
                       "PhysicalBlockFEB_transmManufacturer"));
            strmWriter.WriteLine(";;Street;" + DTMHelper.GetStringObjectValue(
                       "street"));


            strmWriter.WriteLine(";;City;" + DTMHelper.GetStringObjectValue(
                       "city"));


            strmWriter.WriteLine(";;Phone;" + DTMHelper.GetStringObjectValue(
                       "phone"));

            strmWriter.WriteLine("");
            // Device Setup uses the same Sensor and Transmitter subsections and indent levels as
            // Device Info.
            strmWriter.WriteLine("Device Setup");
            strmWriter.WriteLine(";...Sensor");
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String("E_DUALSCALECONFIGURATION");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("RANGE_MODE_CONFIG") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("FrontendCalcs_DualScaleConfig"))));


                // These three range rows are written no matter which range mode is configured. The
                // mode itself follows them on its own row.
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("QMMAXDN") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_QmMaxDN_value") + ";" + str_MassFlowUnit);
            
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("QMMAX") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_QmMax1_value") + ";" + str_MassFlowUnit);
                
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("QMMAX2") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_QmMax2_value") + ";" + str_MassFlowUnit);
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String("E_DUALRANGEQMAXSELECTION");
            // Each range block is three numeric rows followed by its mode row. Mass uses
            // E_DUALRANGEQMAXSELECTION and volume uses ENUM_VOLUMERANGEMODECONFIG, and the numeric
            // rows append the resolved flow unit strings.
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("QMRANGEMODE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("FrontendCalcs_DualScaleQMAXSelectionMass"))));

            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("QVMAXDN") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_QvMaxDN_value") + ";" + str_VolumeFlowUnit);
            
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("Qv Max1") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_QvMax1_value") + ";" + str_VolumeFlowUnit);

            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("Qv Max2") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_QvMax2_value") + ";" + str_VolumeFlowUnit);

            outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_VOLUMERANGEMODECONFIG");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("QVRANGEMODE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("FrontendCalcs_DualScaleQMAXSelectionVolume"))));
            
            // Both tag rows are read as strings and written as stored on the device.
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("SENSOR_LOC_TAG") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlockFEB_sensorLocTag"));

            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("SENSOR_TAG") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlockFEB_sensorTag"));

            // Operating mode is a level-2 subsection with two level-3 text rows, both read from
            // mass-flow items.
            strmWriter.WriteLine(";;...Operating Mode");
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String("E_METERMODE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("FLOW_DIRECTION") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowMeterMode"))));
           
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String("E_FLOWDIRECTION");
            strmWriter.WriteLine(";;;"+ objAlwaysView.LoadResString("FLOW_INDICATION") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowDirection"))));

            
            strmWriter.WriteLine("");
            strmWriter.WriteLine(";...Transmitter");

            // The units subsection pairs each unit code row with its custom name and conversion
            // factor rows. Those follow for every code, not just 254, so the custom values appear
            // even when a table unit is active.
            strmWriter.WriteLine(";;...Units");
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASSFLOWUNITS");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("UNIT_MASSFLOW_QM") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowValuesUnits_unitsCode"))));
            strmWriter.WriteLine(";;;"+ objAlwaysView.LoadResString("CUST_QM_UNIT_NAME") + ";" + DTMHelper.GetStringObjectValue(
                        "FrontendCalcs_MassFlowCustomUnitsStrg"));
            // Custom factors carry a fixed reference unit: kg/s for mass flow, kg for mass totals,
            // l/s for volume flow and l for volume totals.
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("CUST_QM_UNIT_FACTOR") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_MassFlowValuesUserUnitConvFactor") + ";kg/s");
            
            outputParameterEnumValue =
                            DTMHelper.objSvItems.FncEnumFromDdm2String("TTOTALIZERUNITIDXMASS");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("UNIT_MASS_TOTALIZER") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode"))));
                       
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("CUST_TOT_QM_UNIT_NAME") + ";" + DTMHelper.GetStringObjectValue(
                        "UnitsOfMeasure_massCustomStrg"));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("CUST_TOT_QM_UNIT_FACTOR") + ";" + DTMHelper.GetFloatObjectValue(
                        "UnitsOfMeasure_massConversionFactor") + ";kg");
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_VOLUMEFLOWUNITS");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("UNIT_VOLUMEFLOW_QV") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("FrontendCalcs_VolFlowValuesUnits"))));
            
            strmWriter.WriteLine(";;;"+ objAlwaysView.LoadResString("CUST_QV_UNIT_NAME") + ";" + DTMHelper.GetStringObjectValue(
                        "FrontendCalcs_VolumeFlowCustomUnitsStrg"));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("CUST_QV_UNIT_FACTOR") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_VolFlowValuesUserUnitConvFactor") + ";l/s");
          
            outputParameterEnumValue =
                            DTMHelper.objSvItems.FncEnumFromDdm2String("TTOTALIZERUNITIDXVOLUME");
            strmWriter.WriteLine(";;;"+ objAlwaysView.LoadResString("UNIT_VOLUME_TOTALIZER") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode"))));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("CUST_TOT_QV_UNIT_NAME") + ";" + DTMHelper.GetStringObjectValue(
                        "UnitsOfMeasure_volumeCustomStrg"));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("CUST_TOT_QV_UNIT_FACTOR") + ";" + DTMHelper.GetFloatObjectValue(
                        "UnitsOfMeasure_volumeConversionFactor") + ";l");

            // Damping returns to level 2 and reads the same mass damping item as the Easy Setup
            // row. Its on/off state follows as text.
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("DAMPING") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_DampingMass") + ";s");
            outputParameterEnumValue =
                            DTMHelper.objSvItems.FncEnumFromDdm2String("E_DAMPINGONOFF");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("DAMPING_ONOFF") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("FrontendCalcs_DampingOnOff"))));
            // Density is written as a fixed value in g/cm3.
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("DensityFixedValue") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FC_Density") + ";g/cm3");
            
            strmWriter.WriteLine(";;...Cut Off");
            // Cut off is written as a percentage at level 3 under its own heading.
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("LOW_FLOW_CUT_OFF") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_QmQvUserCutOff") + ";%");
            // The hysteresis row ends in an empty unit column. For a value of 2.5 it writes
            // ";;;<label>;2.5;".
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("LOW_FLOW_HYSTERISIS") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_QmQvUserCutOffHysterisis") + ";");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("TX_LOCATION_TAG") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlockFEB_transmTxLocTag"));
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("TX_TAG") + ";" + DTMHelper.GetStringObjectValue(
                        "PhysicalBlockFEB_transmTxTag"));
            outputParameterEnumValue =
                      DTMHelper.objSvItems.FncEnumFromDdm2String("TAB_SCALEDVELOCITYFILTER");
            // Noise reduction and plant data sync are text rows at level 2, both written for every
            // transmitter type.
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("NOISE_REDUCTION") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("PrimaryCalcs_VC_scaledVelocityFilter"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String("NVTRANSFERDIRECTION");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("Plant Data Sync.") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_plantDataSync"))));
            // The feature settings block is written only for a HART transmitter. Each feature is
            // written as its enabled state followed by its code.
            if (objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.HART)
            {
                strmWriter.WriteLine(";;...Feature Settings");
                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "TAB_DEVICE_FEATURE");
                // Every feature state uses TAB_DEVICE_FEATURE, reloaded before each lookup. The
                // codes that follow are written as unsigned integers.
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("BACKWARDS_COMP") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue(
                            "PrimaryCalcs_HASH_BackwardsCompEnabledState"))));
                

                // This code row and the Verifying code row use literal labels, while the SIL,
                // batch and expert code rows use resources.
                strmWriter.WriteLine(";;Backwards Comp. Code;" + DTMHelper.GetUIntObjectValue(
                            "PrimaryCalcs_HASH_BackwardsCompHashCode"));
                
                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "TAB_DEVICE_FEATURE");
                strmWriter.WriteLine(";;"+ objAlwaysView.LoadResString("VERIFYING_CAPAB_") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue(
                            "PrimaryCalcs_HASH_VerifyingCompEnabledState"))));
                strmWriter.WriteLine(";;Verifying Capab. Code;" + DTMHelper.GetUIntObjectValue(
                            "PrimaryCalcs_HASH_VerifyingCompHashCode"));
               
                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "TAB_DEVICE_FEATURE");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("SIL_COMP") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue(
                            "PrimaryCalcs_HASH_SILEnabledState"))));
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("SIL_COMP_CODE") + ";" + DTMHelper.GetUIntObjectValue(
                            "PrimaryCalcs_HASH_SILHashCode"));
                
                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "TAB_DEVICE_FEATURE");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("BATCHMODE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue(
                            "PrimaryCalcs_HASH_BatchFlowEnabledState"))));
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("BATCHMODE_CODE") + ";" + DTMHelper.GetUIntObjectValue(
                            "PrimaryCalcs_HASH_BatchFlowHashCode"));
                
                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "TAB_DEVICE_FEATURE");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("EXPERT_DIAGN") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue(
                            "PrimaryCalcs_HASH_ExpertDiagnosisEnabledState"))));
               
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("EXPERT_DIAGN_CODE") + ";" + DTMHelper.GetUIntObjectValue(
                            "PrimaryCalcs_HASH_ExpertDiagnosisHashCode"));


                // Piston pump filter values are written only inside the HART block, after the
                // feature states.
                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "ENUM_BATCHFLOW");
                // The filter state is resolved through ENUM_BATCHFLOW. The strokes and length rows
                // move to level 3, while the filter and System Zero rows stay at level 2.
                strmWriter.WriteLine(";;Filter On/Off;" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue(
                            "Primary_Calcs_IDX_VC_PistonPumpFilter_OnOff"))));
                strmWriter.WriteLine(";;;Strokes Per Minute;" + DTMHelper.GetFloatObjectValue(
                            "Primary_Calcs_IDX_VC_PistonPumpStrokesPerMin") + ";1/min");
                strmWriter.WriteLine(";;;Filter Length;" + DTMHelper.GetUIntObjectValue(
                            "Primary_Calcs_IDX_VC_PistonPumpFilter_Length") + ";s");
                // System Zero appears here a second time, only for HART transmitters.
                strmWriter.WriteLine(";;System Zero;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FC_UserSystemZeroVelocity") + ";mm/s");
            }


            strmWriter.WriteLine("");
            // Input/Output starts with the built-in current output 31/32, written for every
            // device. Option card current outputs follow only when a slot reports type 1.
            strmWriter.WriteLine("Input/Output");

            strmWriter.WriteLine(";...Curr.Out 31/32");

            outputParameterEnumValue =
            DTMHelper.objSvItems.FncEnumFromDdm2String(
                "OUTPUTMAPPINGTABLE");
            // The built-in output uses OUTPUTMAPPINGTABLE, while the option card outputs below use
            // OUTPUTMAPPINGTABLE_CO2_CO3.
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("Outval") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO1"))));

            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "OPERATIONMODECODES");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("IOUT_MODE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("CurrentOutput_currOut1OperationMode"))));

            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "ALARMSELECTIONCODES");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("CurrOutAtAlarm") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                 DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("CurrentOutput_currOut1GeneralAlarmSelection"))));
            
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("LOW_ALARM") + ";" + DTMHelper.GetFloatObjectValue(
                        "CurrentOutput_currOut1_LowAlarmCurrent") + ";mA");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("HIGH_ALARM") + ";" + DTMHelper.GetFloatObjectValue(
                        "CurrentOutput_currOut1HighAlarmCurrent") + ";mA");

            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "CURROUTOFRANGEBEHAVIOUR");
            // Over-range and under-range behaviours share CURROUTOFRANGEBEHAVIOUR, so the same
            // table name is loaded twice in a row.
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("IOUT__205_MA") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                 DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("CurrentOutput_currOut1OverRangeBehaviour"))));

            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "CURROUTOFRANGEBEHAVIOUR");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("IOUT__38_MA") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("CurrentOutput_currOut1UnderRangeBehaviour"))));

            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "CURRENTOUTPUT_CO1_EPD_TABLE");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("EPDAlarmBehaviour") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DIAG_SER_IDX_currentout_CO1_EPDAlarmBehaviour"))));

            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "CURRENTOUTPUT_CO1_EPD_TABLE");
            // The TFE alarm behaviour is resolved with CURRENTOUTPUT_CO1_EPD_TABLE, as is every
            // EPD and TFE row of the option card outputs below.
            strmWriter.WriteLine(";;Curr. at TFE Alarm;" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DIAG_SER_IDX_currentout_CO1_TFEAlarmBehaviour"))));


            // Current output V1/V2 is written only when slot 1 reports card type 1. It repeats the
            // Curr.Out 31/32 layout using the CO2 items and restates the "Input/Output" heading.
            if (co2 == 1)
            {
                // Each option card current block opens with its own blank line and Input/Output
                // heading, so a device with both cards shows three Input/Output headings.
                strmWriter.WriteLine("");
                strmWriter.WriteLine("Input/Output");
                strmWriter.WriteLine(";...Curr.Out V1/V2");

                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "OUTPUTMAPPINGTABLE_CO2_CO3");
                // Example: with co2 equal to 1, this block's rows read the currOut2 and CO2 items.
                // A co2 of 2 or 3 skips it and leads instead to the digital input or output blocks
                // further down.
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("Outval") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO2"))));
                
                outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "OPERATIONMODECODES");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("IOUT_MODE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("CurrentOutput_currOut2OperationMode"))));
               
                outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "ALARMSELECTIONCODES");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("CurrOutAtAlarm") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("CurrentOutput_currOut2GeneralAlarmSelection"))));
                
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("LOW_ALARM") + ";" + DTMHelper.GetFloatObjectValue(
                           "CurrentOutput_currOut2_LowAlarmCurrent") + ";mA");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("HIGH_ALARM") + ";" + DTMHelper.GetFloatObjectValue(
                           "CurrentOutput_currOut2HighAlarmCurrent") + ";mA");

                outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "CURROUTOFRANGEBEHAVIOUR");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("IOUT__205_MA") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("CurrentOutput_currOut2OverRangeBehaviour"))));

                outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "CURROUTOFRANGEBEHAVIOUR");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("IOUT__38_MA") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("CurrentOutput_currOut2UnderRangeBehaviour"))));

                outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "CURRENTOUTPUT_CO1_EPD_TABLE");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("EPDAlarmBehaviour") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("DIAG_SER_IDX_currentout_CO2_EPDAlarmBehaviour"))));

                outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "CURRENTOUTPUT_CO1_EPD_TABLE");
                strmWriter.WriteLine(";;Curr. at TFE Alarm;" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("DIAG_SER_IDX_currentout_CO2_TFEAlarmBehaviour"))));

            }

            // Current output V3/V4 is written only when slot 2 reports card type 1, and it uses
            // the CO3 items.
            if (co3 == 1)
            {
                // This block depends only on slot 2, independently of slot 1, so both current
                // blocks can appear together.
                strmWriter.WriteLine("");
                strmWriter.WriteLine("Input/Output");
                strmWriter.WriteLine(";...Curr.Out V3/V4");
                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "OUTPUTMAPPINGTABLE_CO2_CO3");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("Outval") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO3"))));

                outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "OPERATIONMODECODES");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("IOUT_MODE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("CurrentOutput_currOut3OperationMode"))));

                outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "ALARMSELECTIONCODES");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("CurrOutAtAlarm") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("CurrentOutput_currOut3GeneralAlarmSelection"))));
                
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("LOW_ALARM") + ";" + DTMHelper.GetFloatObjectValue(
                        "CurrentOutput_currOut3_LowAlarmCurrent") + ";mA");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("HIGH_ALARM") + ";" + DTMHelper.GetFloatObjectValue(
                        "CurrentOutput_currOut3HighAlarmCurrent") + ";mA");

                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "CURROUTOFRANGEBEHAVIOUR");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("IOUT__205_MA") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("CurrentOutput_currOut3OverRangeBehaviour"))));

                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "CURROUTOFRANGEBEHAVIOUR");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("IOUT__38_MA") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("CurrentOutput_currOut3UnderRangeBehaviour"))));

                outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "CURRENTOUTPUT_CO1_EPD_TABLE");
                strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("EPDAlarmBehaviour") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("DIAG_SER_IDX_currentout_CO3_EPDAlarmBehaviour"))));

                 outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "CURRENTOUTPUT_CO1_EPD_TABLE");
                strmWriter.WriteLine(";;Curr. at TFE Alarm;" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("DIAG_SER_IDX_currentout_CO3_TFEAlarmBehaviour"))));
            }

            strmWriter.WriteLine("");
            // The Dig.Out 41/42 section is written for every device. Its pulse, frequency and
            // logic subsections all appear regardless of the mode, unlike the Easy Setup rows that
            // depend on it.
            strmWriter.WriteLine(";...Dig.Out 41/42");

            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DO1MODETABLE");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("MODE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "E_DIRECT_SET");
            // The direction is resolved with E_DIRECT_SET and written at level 2.
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("DIRECTION_FOR_OUTPUT") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("DigitalOutput_DO1_Direction"))));
            
            strmWriter.WriteLine(";;...Setup Pulse Output");
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "OUTPUTMAPPINGPULSETABLE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("OUTPUT_VALUE_PULSE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("Coordinator_outputMappingPulseDO1"))));
            // The same mapping lookup is repeated so the text can be compared. Because the enum
            // text is still the pulse table from the row above, both lookups resolve against the
            // same table.
            var outputMappingPulseDO1 = DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("Coordinator_outputMappingPulseDO1")));
            // Unlike the Easy Setup section, these pulse rows are written regardless of the
            // digital output mode.
            if (outputMappingPulseDO1 == "Pulse Mass Flow" )
            {
                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "TTOTALIZERUNITIDXMASS");
                string outputUnit = DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode")));
                // Example: a pulse factor of 100 with a mass totalizer unit of t writes
                // ";;;<label>;100;/t". The unit is looked up through the table here as well,
                // without the 254 substitution.
                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("PULSES_PER_UNIT") + ";" + DTMHelper.GetFloatObjectValue(
                        "DigitalOutput_DO1_PulseFactor") + ";/"+outputUnit);
            }
            else if (outputMappingPulseDO1 == "Pulse Volume Flow")
            {
                outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "TTOTALIZERUNITIDXVOLUME");
                string outputUnit = DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode")));
                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("PULSES_PER_UNIT") + ";" + DTMHelper.GetFloatObjectValue(
                        "DigitalOutput_DO1_PulseFactor") + ";/" + outputUnit);
            }
            else
            {
                // Any other mapping text, including a localized text that differs from the two
                // literals, ends in the literal "pulses".
                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("PULSES_PER_UNIT") + ";" + DTMHelper.GetFloatObjectValue(
                        "DigitalOutput_DO1_PulseFactor") + ";pulses");
            }
            // The pulse width row follows every branch, so each pulse setup has exactly two rows.
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("PULSE_WIDTH") + ";"  + DTMHelper.GetFloatObjectValue(
                        "DigitalOutput_DO1_PulseWidth") + ";ms");
             
            strmWriter.WriteLine(";;...Setup Frequency Output");
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "OUTPUT_MAPPING_TABLE");
            // The frequency output mapping uses OUTPUT_MAPPING_TABLE, a different table name from
            // the OUTPUTMAPPINGTABLE used for current output 31/32.
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("OUTPUT_VALUE_FREQUENCY") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("Coordinator_outputMappingFreqDO1"))));
           
            // Upper frequency is written here for every mode, unlike Easy Setup, which writes it
            // only in mode 3.
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("UPPER_FREQUENCY") + ";" + DTMHelper.GetFloatObjectValue(
                        "DigitalOutput_DO1_MaxFrequency") + ";Hz");
            
            strmWriter.WriteLine(";;...Setup Logic Output");
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "OUTPUTMAPPINGLOGICTABLE");
            // Logic output mapping and active state use OUTPUTMAPPINGLOGICTABLE and E_LOGIC_ACSTA.
            // The same two tables serve Dig.Out 51/52 and the option card output.
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("LOGIC_OUT_ACTION") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("Coordinator_outputMappingLogicDO1"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "E_LOGIC_ACSTA");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("ACTIVE_MODE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DigitalOutput_DO1_LogicActiveState"))));

            strmWriter.WriteLine(";;...Alarm Config");
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            // The alarm config lists nine diagnosis conditions, each resolved through
            // DIGITALOUTPUT_DO_TABLE. The same nine, in the same order, follow for Dig.Out 51/52
            // and the option card output.
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("GENERAL_ALARM") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO1_GeneralAlarmBehaviour"))));
           
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("QV_VOLUME_FLOW_MAX") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO1_QvMaxAlarmBehaviour"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("QV_VOLUME_FLOW_MIN") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO1_QvMinAlarmBehaviour"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("EPD") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO1_EPDAlarmBehaviour"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("TFE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO1_TFEAlarmBehaviour"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("GAS_BUBBLE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO1_GasBubbleAlarmBehaviour"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("CONDUCTIVITY_LIMITS") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO1_ConductivityLimitsAlarmBehaviour"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            // The two temperature rows use literal labels, while the other condition labels are
            // loaded as resources.
            strmWriter.WriteLine(";;;Sensor Temperature;" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO1_SensorTempLimitsAlarmBehaviour"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;Inhouse Temperature;" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO1_InHouseTempAlarmBehaviour"))));


            // No blank line precedes this heading, so Dig.Out 51/52 follows the last alarm row of
            // Dig.Out 41/42 directly.
            strmWriter.WriteLine(";...Dig.Out 51/52");
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "E_MODE_DO2");
            // Dig.Out 51/52 has only a mode, a logic output block and an alarm config. It has no
            // pulse or frequency setup.
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("MODE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                 DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_Mode"))));
            
            strmWriter.WriteLine(";;...Setup Logic Output");
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "OUTPUTMAPPINGLOGICTABLE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("LOGIC_OUT_ACTION") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("Coordinator_outputMappingLogicDO2"))));
              
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "E_LOGIC_ACSTA");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("ACTIVE_MODE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_LogicActiveState"))));
            
            strmWriter.WriteLine(";;...Alarm Config");
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("GENERAL_ALARM") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO2_GeneralAlarmBehaviour"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("QV_VOLUME_FLOW_MAX") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO2_QvMaxAlarmBehaviour"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("QV_VOLUME_FLOW_MIN") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO2_QvMinAlarmBehaviour"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("EPD") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO2_EPDAlarmBehaviour"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("TFE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO2_TFEAlarmBehaviour"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("GAS_BUBBLE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO2_GasBubbleAlarmBehaviour"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("CONDUCTIVITY_LIMITS") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO2_ConductivityLimitsAlarmBehaviour"))));
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;Sensor Temperature;" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO2_SensorTempLimitsAlarmBehaviour"))));

            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "DIGITALOUTPUT_DO_TABLE");
            strmWriter.WriteLine(";;;Inhouse Temperature;" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO2_InHouseTempAlarmBehaviour"))));

            // If both slots hold digital output cards, the slot 2 label wins because it is
            // assigned last. Only one DO3 block is written, since both cards read the DO3 items.
            string io3 = "";
            // The option card digital output block needs a HART transmitter. A non-HART device
            // with a type 3 card gets no block here, though its live state row under Output
            // Readings is still tested.
            if (objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.HART)
            {
                // Example: a co2 of 3 with a co3 of 0 gives "Dig.Out V1/V2"; a co2 and co3 both of
                // 3 give "Dig.Out V3/V4".
                if (co2 == 3)
                {
                    io3 = "Dig.Out V1/V2";
                }
                if (co3 == 3)
                {
                    io3 = "Dig.Out V3/V4";
                }
                // This block lists the DO3 mode, the logic output settings and the alarm behaviour
                // for each diagnosis condition, in the same order as Dig.Out 41/42.
                if (co2 == 3 || co3 == 3)
                {
                    strmWriter.WriteLine(";..."+io3);
                    outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "E_MODE_DO2");
                    // The option card output mode is resolved with E_MODE_DO2, the same table as
                    // Dig.Out 51/52.
                    strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("MODE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                         DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_Mode"))));
                    strmWriter.WriteLine(";;...Setup Logic Output");
                    outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "OUTPUTMAPPINGLOGICTABLE");
                    strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("LOGIC_OUT_ACTION") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("Coordinator_outputMappingLogicDO3"))));
                    outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "E_LOGIC_ACSTA");
                    strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("ACTIVE_MODE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_LogicActiveState"))));
                    strmWriter.WriteLine(";;...Alarm Config");
                    outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "DIGITALOUTPUT_DO_TABLE");
                    strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("GENERAL_ALARM") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO3_GeneralAlarmBehaviour"))));
                    outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "DIGITALOUTPUT_DO_TABLE");
                    strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("QV_VOLUME_FLOW_MAX") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO3_QvMaxAlarmBehaviour"))));
                    outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "DIGITALOUTPUT_DO_TABLE");
                    strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("QV_VOLUME_FLOW_MIN") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO3_QvMinAlarmBehaviour"))));
                    outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "DIGITALOUTPUT_DO_TABLE");
                    strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("EPD") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO3_EPDAlarmBehaviour"))));
                    outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "DIGITALOUTPUT_DO_TABLE");
                    strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("TFE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO3_TFEAlarmBehaviour"))));
                    outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "DIGITALOUTPUT_DO_TABLE");
                    strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("GAS_BUBBLE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO3_GasBubbleAlarmBehaviour"))));
                    outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "DIGITALOUTPUT_DO_TABLE");
                    strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("CONDUCTIVITY_LIMITS") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO3_ConductivityLimitsAlarmBehaviour"))));
                    outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "DIGITALOUTPUT_DO_TABLE");
                    strmWriter.WriteLine(";;;Sensor Temperature;" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO3_SensorTempLimitsAlarmBehaviour"))));
                    outputParameterEnumValue =
                            DTMHelper.objSvItems.FncEnumFromDdm2String(
                                "DIGITALOUTPUT_DO_TABLE");
                    strmWriter.WriteLine(";;;Inhouse Temperature;" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("DiagnosisServices_digitalOut_DO3_InHouseTempAlarmBehaviour"))));
                }
            }
            // Digital input cards, type 2, also need a HART transmitter for their settings block,
            // while their live state rows below need only the slot type.
            if (objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.HART)
            {
                // If both slots hold digital input cards, the slot 2 label is used and a single
                // block is written from the shared DigitalInput items.
                string io2Input = "";
                if (co2 == 2)
                {
                    io2Input = "Dig.In V1/V2";
                }
                if (co3 == 2)
                {
                    io2Input = "Dig.In V3/V4";
                }
                if (co2 == 2 || co3 == 2)
                {
                    strmWriter.WriteLine("");
                    strmWriter.WriteLine(";..."+io2Input);

                    outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "_TEVENT_TYPE");
                    // Function, active mode and delay time are each text from their own table, so
                    // the delay appears as table text rather than as a number with a unit.
                    strmWriter.WriteLine(";;"+objAlwaysView.LoadResString("FUNCTION")+";" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("DigitalInput_eventType"))));
                  
                    outputParameterEnumValue =
                       DTMHelper.objSvItems.FncEnumFromDdm2String(
                           "_TACTIVE_TYPE");
                    strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("ACTIVE_MODE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("DigitalInput_activeType"))));
                    
                    outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "_TDEBOUNCE_TIME");
                    strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("DELAY_TIME") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("DigitalInput_debounceTime"))));
                }
            }
            strmWriter.WriteLine("");
            // Process Alarm holds the group masking states followed by the flow alarm limits.
            strmWriter.WriteLine("Process Alarm");
            // Each masking row resolves against the ENMGRPMASKING table.
            strmWriter.WriteLine(";...Group Masking");

            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "ENMGRPMASKING");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("MAINTENANCE_REQUIRED") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("Diag_alarmMaskingMaintenance"))));
           
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "ENMGRPMASKING");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("FUNCTIONCHECK") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("Diag_alarmMaskingCheckFunction"))));
           
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "ENMGRPMASKING");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("OUTOFSPECIFICATION") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("Diag_alarmMaskingOffSpecification"))));
            
            
            strmWriter.WriteLine("");
            strmWriter.WriteLine(";...Alarm Limits");
            // Flow alarm limits are written as percentages, mass rows before volume rows.
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("QMMASSFLOWMIN") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_QmMinAlarm") + ";%");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("QMMASSFLOWMAX") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_QmMaxAlarm") + ";%");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("QVVOLFLOWMIN") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_QvMinAlarm") + ";%");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("QVVOLFLOWMAX") + ";" + DTMHelper.GetFloatObjectValue(
                        "FrontendCalcs_QvMaxAlarm") + ";%");

            strmWriter.WriteLine("");
            strmWriter.WriteLine("Diagnostics");
            strmWriter.WriteLine(";...Maintenance Control");
            // Maintenance values are unsigned integers with the unit "hours", spelled out, unlike
            // the "h" used for run hours.
            strmWriter.WriteLine(";;"+ objAlwaysView.LoadResString("PRESETMAINTCYCLE") + ";" + DTMHelper.GetUIntObjectValue(
                        "PhysicalBlockFEB_maintenanceTimerSetValue") + ";hours");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("MAINTAINANCEREMTIME") + ";" + DTMHelper.GetUIntObjectValue(
                        "PhysicalBlockFEB_maintenanceRemainingTime") + ";hours");

            strmWriter.WriteLine("");
            strmWriter.WriteLine(";...Diagnosis Control");
            strmWriter.WriteLine(";;...Empty Pipe Detector");
            
            outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "Enum_EpdOnOff");
            // EPD rows use Enum_EpdOnOff, which the SIL, coil, Tfe, conductivity and gas bubble
            // on/off rows below also use.
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Empty Pipe Detector") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("PrimaryCalcs_EpdOnOff"))));
            // These EP values are read as unsigned integers.
            strmWriter.WriteLine(";;;"+objAlwaysView.LoadResString("Detector EP Value ")+";"+DTMHelper.GetUIntObjectValue(
                        "Primarycalcs_ActualEpValue") + ";Hz");
            // The manual adjust row has no unit column, unlike the value and threshold rows around
            // it.
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Manual Adjust EP F.") + ";" + DTMHelper.GetUIntObjectValue(
                        "Primarycalcs_ManualEpAdjust"));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Threshold") + ";" + DTMHelper.GetUIntObjectValue(
                        "Primarycalcs_ThresholdEp") + ";Hz");
            
            strmWriter.WriteLine(";;...Noise Check");
            // Power spectrum has no unit column; the four amplitudes use µV and the four
            // frequencies Hz. The µ sign is written through the StreamWriter's default UTF-8
            // encoding.
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Power Spectrum") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_GCheck_PowerSpec"));
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Amplitude 1 Value") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_GCheck_Amplitudes1") + ";µV");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Amplitude 2 Value") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_GCheck_Amplitudes2") + ";µV");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Amplitude 3 Value") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_GCheck_Amplitudes3") + ";µV");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Amplitude 4 Value") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_GCheck_Amplitudes4") + ";µV");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Frequency 1") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_GCheck_Frequency1") + ";Hz");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Frequency 2") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_GCheck_Frequency2") + ";Hz");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Frequency 3") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_GCheck_Frequency3") + ";Hz");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Frequency 4") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_GCheck_Frequency4") + ";Hz");
            outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String(
                    "Enum_NoiseCheckResults");
            // The noise check result is text from Enum_NoiseCheckResults, written for every
            // device.
            strmWriter.WriteLine(";;;Result Noise Check;" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("PRIMARY_CALCS_NoiseCheckResults"))));
            
            strmWriter.WriteLine(";;...Fingerprints");
            // Transmitter fingerprints are written for every device, factory values before
            // customer values, each in m/sec.
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Tx Factory CMR") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FactoryFingerprint1") + ";m/sec");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Tx Factory 1m/s") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FactoryFingerprint2") + ";m/sec");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Tx Factory 10m/s") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FactoryFingerprint3") + ";m/sec");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Tx Customer CMR") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_CustomFingerprint1") + ";m/sec");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Tx Customer 1m/s") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_CustomFingerprint2") + ";m/sec");
            strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Tx Customer 10m/s") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_CustomFingerprint3") + ";m/sec");
            // Sensor fingerprint values are added only when expert diagnosis is enabled (state 1).
            if (Diangnostics == 1)
            {
                // These sensor fingerprint rows sit under the same Fingerprints heading, between
                // the transmitter values and the verification result.
                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Se Factory Coil Ind.") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FP_SeFactoryFingerprint_CoilInductance") + ";m/H");
                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Se Factory Imp. E1") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FP_SeFactoryFingerprint_ElectrodeImpedance_0") + ";Ohm");
                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Se Factory Imp. E2") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FP_SeFactoryFingerprint_ElectrodeImpedance_1") + ";Ohm");
                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Se Customer Coil Ind.") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FP_SeCustomFingerprint_CoilInductance") + ";m/H");
                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Se Customer Imp. E1") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FP_SeCustomFingerprint_ElectrodeImpedance_0") + ";Ohm");
                strmWriter.WriteLine(";;;" + objAlwaysView.LoadResString("Se Customer Imp. E2") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_FP_SeCustomFingerprint_ElectrodeImpedance_1") + ";Ohm");
            }
            outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String(
                    "Enum_CustomerFPResults");
            // The verification result is written whether or not expert diagnosis is enabled.
            strmWriter.WriteLine(";;;Result FP Verification;" + DTMHelper.ObjAlwaysView.LoadResString(
                DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                    DTMHelper.GetUIntObjectValue("PRIMARY_CALCS_FP_CustomerFPResults"))));
            // The diagnostics interval returns to level 2 and is written in seconds.
            strmWriter.WriteLine(";;"+objAlwaysView.LoadResString("Diagnostics Interval")+";"+DTMHelper.GetUIntObjectValue(
                        "PrimarCalcs_IntervalInSeconds")+ ";sec");

            strmWriter.WriteLine("");
            strmWriter.WriteLine(";...Diagnosis Values");
            // Diagnosis values are mostly floats. The coil DAC preset, the ADC error count and the
            // restart count are unsigned integers.
            strmWriter.WriteLine(";;"+objAlwaysView.LoadResString("Inhouse Temperature")+";"+DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_InhouseTemp") + ";degC");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("INHOUSETEMPMAXPEAK") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_InhouseTempMaxPeak") + ";degC");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("INHOUSETEMPMINPEAK") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_InhouseTempMinPeak") + ";degC");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("DRIVERCURRENT") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_SxDriverCurrent") + ";mA");
            strmWriter.WriteLine(";;" +objAlwaysView.LoadResString("SIGNAL_REGION_ON_ADC")+";"+DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_SignalRegionOnAdc") + ";%");
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("COILDACPRESET") + ";" + DTMHelper.GetUIntObjectValue(
                        "PrimaryCalcs_CoilCurrentRegulatingDAC"));
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("DCFEEDBACKDAC") + ";" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_DcFeedbackDAC"));
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("ADCERRORS") + ";" + DTMHelper.GetUIntObjectValue(
                        "PrimaryCalcs_ADCErrors"));
            strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("DEVICERESTARTCOUNT") + ";" + DTMHelper.GetUIntObjectValue(
                        "PhysicalFEB_restartCounter"));
            // These two rows carry literal labels.
            strmWriter.WriteLine(";;Hi Bridge Bal.;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_LOG_HBridgeBalance") + ";mA");
            strmWriter.WriteLine(";;Coil Curr. Tra.;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_LOG_longTermCoilCurrentTransient") + ";mA");

            // DC electrode voltages require both a HART transmitter and enabled expert diagnosis.
            if (objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.HART)
            {
                if (Diangnostics == 1)
                {
                    strmWriter.WriteLine(";;DC Voltage E1;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_DCVoltageE1") + ";V");
                    strmWriter.WriteLine(";;DC Voltage E2;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_DCVoltageE2") + ";V");
                }
            }
            // The SIL block depends only on the SIL feature state, not on the transmitter type.
            if (SIL == 1)
            {
                strmWriter.WriteLine(";;...SIL");
                outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String(
                    "Enum_EpdOnOff");
                strmWriter.WriteLine(";;;SIL On/Off;" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("PRIMARY_CALCS_IDX_DIAG_CyclicVerification_OnOff"))));
            }
            if (objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.HART)
            {
                // The coil block is written for every HART transmitter. Its on/off row is at level
                // 3, while the numeric rows that follow are at level 2.
                strmWriter.WriteLine(";;...Diagnostic Coil");
                outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String(
                    "Enum_EpdOnOff");
                strmWriter.WriteLine(";;;Coil Diag On/Off;" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("PrimaryCalcs_DR_CoilDiagnosis_OnOff"))));
                strmWriter.WriteLine(";;Coil Resistor;"+DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_DR_CoilResistor")+ ";Ohm");
                strmWriter.WriteLine(";;Coil Inductance;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_DR_CoilInductance") + ";mH");
                strmWriter.WriteLine(";;Coil Current;" +DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_DR_ActualCoilCurrent") + ";mA");
                strmWriter.WriteLine(";;Coil Temperature;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_DR_CoilTemperature") + ";degC");
                strmWriter.WriteLine(";;Coil Temperature Adj;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_DR_CoilTemperatureAtAdjust") + ";degC");
            }
            // The Tfe block depends only on the electrode state read at the start, and is written
            // whatever the transmitter type.
            if (ElectrodeAvailable == 1)
            {
                strmWriter.WriteLine(";;...Tfe");
                outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String(
                    "Enum_EpdOnOff");
                strmWriter.WriteLine(";;;Tfe On/Off;" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("PrimaryCalcs_EPTF_Tfe_OnOf"))));

                strmWriter.WriteLine(";;;"+objAlwaysView.LoadResString("Actual Tfe Value")+";"+DTMHelper.GetUIntObjectValue(
                        "PrimaryCalcs_EPTF_ActualTfeValue") + ";Hz");
                strmWriter.WriteLine(";;;"+objAlwaysView.LoadResString("Manual Tfe Adjust")+";"+DTMHelper.GetUIntObjectValue(
                        "PrimaryCalcs_EPTF_ManualTfeAdjust"));
                // This threshold is read as a signed integer, while the other TFE values are read
                // as unsigned.
                strmWriter.WriteLine(";;;"+objAlwaysView.LoadResString("Tfe Threshold")+";"+DTMHelper.GetIntObjectValue(
                        "PrimaryCalcs_EPTF_ThreshholdTfe") + ";Hz");
            }
            if (Diangnostics == 1)
            {
                // Conductivity and gas bubble blocks need only expert diagnosis, not a HART
                // transmitter. Conductivity values are in µS/cm and impedances in Ohm.
                strmWriter.WriteLine(";;...Diagnostic Conductivity");
                outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String(
                    "Enum_EpdOnOff");
                strmWriter.WriteLine(";;;Conductivity On/Off;" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("PrimaryCalcs_MAGIC_Conductivity_OnOff"))));
                strmWriter.WriteLine(";;Conductivity;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_MAGIC_Conductivity_uS_cm") + ";µS/cm");
                strmWriter.WriteLine(";;Adj. Cond Value;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_MAGIC_ConductivityAdjustPoint") + ";µS/cm");
                strmWriter.WriteLine(";;Elec. Imp. E1-GND;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_MAGIC_ImpedanceHighE1_0") + ";Ohm");
                strmWriter.WriteLine(";;Elec. Imp. E2-GND;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_MAGIC_ImpedanceHighE2_0") + ";Ohm");
                strmWriter.WriteLine(";;Cond. Min Alarm Value;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_MAGIC_ConductivityMinLimits") + ";µS/cm");
                strmWriter.WriteLine(";;Cond. Max Alarm Value;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_MAGIC_ConductivityMaxLimits") + ";µS/cm");
                strmWriter.WriteLine(";;Cond. Iout Min Value;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_MAGIC_ConductivityMin") + ";µS/cm");
                strmWriter.WriteLine(";;Cond. Iout Max Value;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_MAGIC_ConductivityMax") + ";µS/cm");

                strmWriter.WriteLine(";;...Gas Bubble");
                outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String(
                    "Enum_EpdOnOff");
                strmWriter.WriteLine(";;;Gas bubble On/Off;" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("PrimaryCalcs_MAGIC_GasBubble_OnOff"))));
                // Gas bubble value and threshold rows end in an empty unit column.
                strmWriter.WriteLine(";;;Gas Bubble Value;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_MAGIC_GasBubbleValue") + ";");
                strmWriter.WriteLine(";;;Gas Bubble Threshold;" + DTMHelper.GetFloatObjectValue(
                        "PrimaryCalcs_MAGIC_GasBubbleThreshold") + ";");
            }
            // Each reading here comes from a fresh device read made when its row is written; the
            // export takes no snapshot, so values read at different moments of one export appear
            // together.
            strmWriter.WriteLine(";;...Output Readings");
            strmWriter.WriteLine(";;;Curr.Out 31/32;" + DTMHelper.GetFloatObjectValue(
                        "CurrentOutput_currOut1ProcessValueMilliAmp") + ";mA");
            // The mapping is read for every device, but the live current row is written only when
            // slot 1 holds a current output card and the mapping is non-zero.
            var outputAssignment = DTMHelper.GetUIntObjectValue(
                        "Coordinator_outputMappingCO2");
            if (co2 == 1)
            {
                // Without braces, the inner if governs only the WriteLine. Example: a co2 of 1
                // with mapping 0 writes nothing, while a co2 of 1 with mapping 4 writes the V1/V2
                // current.
                if (outputAssignment != 0)
                strmWriter.WriteLine(";;;Curr.Out V1/V2;" + DTMHelper.GetFloatObjectValue(
                        "CurrentOutput_currOut2ProcessValueMilliAmp") + ";mA");
            }
            
            var coord30outputMappingCO3 = DTMHelper.GetUIntObjectValue(
                        "Coordinator_outputMappingCO3");
            if (co3 == 1)
            {
                // Same rule for slot 2, using the CO3 mapping.
                if (coord30outputMappingCO3 != 0)
                strmWriter.WriteLine(";;;Curr.Out V3/V4;" + DTMHelper.GetFloatObjectValue(
                        "CurrentOutput_currOut3ProcessValueMilliAmp") + ";mA");
            }
            
            // A live reading is added only for logic mode (1), as a logic level, or frequency mode
            // (3), in Hz. The pulse mode adds no reading here.
            var digOut1 = DTMHelper.GetUIntObjectValue(
                        "Coordinator_digitalOut1Mode");
            // The mode is read again here rather than reusing DO1, so this check uses the value at
            // this point of the export.
            if (digOut1 == 1)
            {
                outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String(
                    "E_LOGIC_LEVEL");
                strmWriter.WriteLine(";;;Dig.Out 41/42 ;" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("DigitalOutput_DO1_LogicState"))));
            }
            else if (digOut1 == 3)
            {
                strmWriter.WriteLine(";;;Dig.Out 41/42 Frequency;" + DTMHelper.GetUIntObjectValue(
                        "DigitalOutput_DO1_Frequency") + ";Hz");
            }
           
            var digOut2 = DTMHelper.GetUIntObjectValue(
                        "DigitalOutput_DO2_Mode");
            // Dig.Out 51/52 adds a reading only in logic mode; it has no frequency case.
            if (digOut2 == 1)
            {
                outputParameterEnumValue =
                DTMHelper.objSvItems.FncEnumFromDdm2String(
                    "E_LOGIC_LEVEL");
                strmWriter.WriteLine(";;;Dig.Out 51/52 ;" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_LogicState"))));
            }
            // Both option slots read the same DO3 items. The slot whose type is 3 only chooses the
            // row label.
            if (co2 == 3)
            {
                // Example: a co2 of 3 with DO3 mode 1 writes a "Dig.Out V1/V2 State" row. If co3
                // is also 3, the same DO3 state is written again under the V3/V4 label.
                var digOut3 = DTMHelper.GetUIntObjectValue(
                        "DigitalOutput_DO3_Mode");
                if (digOut3 == 1)
                {
                    outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "E_LOGIC_LEVEL");
                    strmWriter.WriteLine(";;;Dig.Out V1/V2 State;" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_LogicState"))));

                }
            }
            if (co3 == 3)
            {
                var digOut3 = DTMHelper.GetUIntObjectValue(
                       "DigitalOutput_DO3_Mode");
                if (digOut3 == 1)
                {
                    outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "E_LOGIC_LEVEL");
                    strmWriter.WriteLine(";;;Dig.Out V3/V4 State;" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_LogicState"))));
                }
            }
            
            // Both option slots read the same DigitalInput state item.
            if (co2 == 2)
            {
                // The input state is resolved with _TSTATE. If both slots report type 2, the same
                // state is written twice with different labels.
                outputParameterEnumValue =
                  DTMHelper.objSvItems.FncEnumFromDdm2String(
                      "_TSTATE");
                strmWriter.WriteLine(";;;Digital Input V1/V2 State;" + DTMHelper.ObjAlwaysView.LoadResString(
                    DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                        DTMHelper.GetUIntObjectValue("DigitalInput_currentState"))));
            }
            if (co3 == 2)
            {
                outputParameterEnumValue =
                  DTMHelper.objSvItems.FncEnumFromDdm2String(
                      "_TSTATE");
                strmWriter.WriteLine(";;;Digital Input V3/V4 State ;" + DTMHelper.ObjAlwaysView.LoadResString(
                   DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                       DTMHelper.GetUIntObjectValue("DigitalInput_currentState"))));
            }
            
            strmWriter.WriteLine("");
            // Totalizer ends the file with preset values, optional batching and the totalizer
            // readings.
            strmWriter.WriteLine("Totalizer");
            strmWriter.WriteLine(";...Preset Totalizer");
            // Both branches write the same row. The unit string already resolves the 254 custom
            // case.
            if (254 != DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode"))
            {
                strmWriter.WriteLine(";;Massflow Fwd;" + DTMHelper.GetFloatObjectValue("Totalizer_totQmPresetFwd") + ";" + str_MassTotalizerUnitCode);
            }
            else
            {
                strmWriter.WriteLine(";;Massflow Fwd;" + DTMHelper.GetFloatObjectValue("Totalizer_totQmPresetFwd") + ";" + str_MassTotalizerUnitCode);
            }
            // The reverse rows use the same unit string without the 254 test. Because the string
            // already holds the custom name for 254, all four preset rows end in the resolved
            // unit.
            strmWriter.WriteLine(";;Massflow Rev;" + DTMHelper.GetFloatObjectValue("Totalizer_totQmPresetRev") + ";" + str_MassTotalizerUnitCode);
            if (254 != DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode"))
            {
                strmWriter.WriteLine(";;Volumeflow Fwd;" + DTMHelper.GetFloatObjectValue("Totalizer_totQvPresetFwd") + ";" + str_VolumeTotalizerUnitCode);
            }
            else
            {
                strmWriter.WriteLine(";;Volumeflow Fwd;" + DTMHelper.GetFloatObjectValue("Totalizer_totQvPresetFwd") + ";" + str_VolumeTotalizerUnitCode);
            }
            strmWriter.WriteLine(";;Volumeflow Rev;" + DTMHelper.GetFloatObjectValue("Totalizer_totQvPresetRev") + ";" + str_VolumeTotalizerUnitCode);

            // Batching rows require both the batch feature to be enabled and a HART transmitter.
            if (BatchFlowEnabled == 1)
            {
                if (objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.HART)
                {
                   
                    // Batching rows sit at level 2 below the level-1 Batching and Lag Correction
                    // headings.
                    strmWriter.WriteLine(";...Batching");
                    outputParameterEnumValue =
                    DTMHelper.objSvItems.FncEnumFromDdm2String(
                        "TTOTALIZERBATCHMODE");
                    strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("BATCHPROCESSVALUE") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("Totalizer_totBatchMode"))));

                    // The batch mode is read a second time as a number, to pick the unit for the
                    // rows below.
                    var str_totBatchMode = DTMHelper.GetUIntObjectValue("Totalizer_totBatchMode");
                    string str1 = "";
                    // The batch mode code picks which custom totalizer unit name labels the preset
                    // and lag quantities. Codes 64, 65 and 67 use the volume name and 66 and 68
                    // use the mass name. Any other code leaves the unit empty.
                    switch (str_totBatchMode)
                    {
                        case 64:
                        case 65:
                        case 67:
                            // These custom unit names come from the CustomUnit items, not from the
                            // UnitsOfMeasure strings used for str_MassTotalizerUnitCode and
                            // str_VolumeTotalizerUnitCode.
                            str1 = DTMHelper.GetStringObjectValue(
                "CustomUnit_VolumeTotalizer");
                            break;
                        case 66:
                        case 68:
                            str1 = DTMHelper.GetStringObjectValue(
                "CustomUnit_MassTotalizer");
                            break;
                    }

                    strmWriter.WriteLine(";;Preset Batch Totalizer;" + DTMHelper.GetFloatObjectValue(
                        "totalizer_totBatchPresetTarget") + ";" + str1);
                    // The current batch total row has no unit column, while the count row ends in
                    // an empty one.
                    strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("CURRENTBATCHTOTAL") + ";" + DTMHelper.GetFloatObjectValue(
                            "totalizer_totBatchCurrentDisp"));
                    strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("CURRENTBATCHCOUNTS") + ";" + DTMHelper.GetUIntObjectValue(
                            "totalizer_totBatchCurrentCount") + ";");
                    strmWriter.WriteLine(";...Lag Correction");
                    outputParameterEnumValue =
                        DTMHelper.objSvItems.FncEnumFromDdm2String(
                            "TTOTALIZERBATCHLAGCORRMODE");
                    strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("Mode") + ";" + DTMHelper.ObjAlwaysView.LoadResString(
                        DTGHelper.FncStringValFromEnmString(ref outputParameterEnumValue,
                            DTMHelper.GetUIntObjectValue("Totalizer_totBatchLagCorrMode"))));

                     var outputParameterIntValue =
                        DTMHelper.GetUIntObjectValue("Totalizer_totBatchLagCorrMode");
                    // Lag correction mode 1 writes the automatic quantity and factor, and mode 0
                    // writes the manual quantity. Other values write neither, but the correction
                    // time row follows in every case.
                    if (outputParameterIntValue == 1)
                    {
                        // Example: with batch mode 66 and lag mode 1, the automatic quantity row
                        // ends in the custom mass totalizer name, and the factor row has no unit
                        // column.
                        strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("AUTOLOGCORRQUANTITY") + ";" + DTMHelper.GetFloatObjectValue(
                            "Totalizer_totBatchAutoLagCorrQuantity") + ";" + str1);
                        strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("BATCHAUTOLOGCORRFACTOR") + ";" + DTMHelper.GetFloatObjectValue(
                            "totalizer_totBatchAutoLagCorrFactor"));
                    }
                    if (outputParameterIntValue == 0)
                    {
                        strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("LAGCORRQUANTITY") + ";" + DTMHelper.GetFloatObjectValue(
                            "Totalizer_totBatchLagCorrQuantity") + ";" + str1);
                    }
                    strmWriter.WriteLine(";;" + objAlwaysView.LoadResString("BATCHLAGCORRECTIONTIME") + ";" + DTMHelper.GetFloatObjectValue(
                            "Totalizer_totBatchLagCorrTime") + ";s");
                }
            }
            // Totalizer readings appear for every device, with the resolved mass and volume
            // totalizer units.
            strmWriter.WriteLine(";...Totalizer Values");
            // Totalizer readings are read as double, not float, so large counts keep their
            // precision in the export.
            strmWriter.WriteLine(";;"+objAlwaysView.LoadResString("TOTALQMFORWARD")+";"+DTMHelper.GetDoubleObjectValue(
                        "Totalizer_totQmDispFwd") + ";" + str_MassTotalizerUnitCode);
            strmWriter.WriteLine(";;"+objAlwaysView.LoadResString("TOTALQM_REVERSE")+";"+DTMHelper.GetDoubleObjectValue(
                        "Totalizer_totQmDispRev") + ";" + str_MassTotalizerUnitCode);
            strmWriter.WriteLine(";;"+objAlwaysView.LoadResString("TOTALQMDIFF")+";"+DTMHelper.GetDoubleObjectValue(
                        "Totalizer_totQmDispNet") + ";" + str_MassTotalizerUnitCode);
            strmWriter.WriteLine(";;"+objAlwaysView.LoadResString("TOTALQVFWD")+";"+DTMHelper.GetDoubleObjectValue(
                        "Totalizer_totQvDispFwd") + ";" + str_VolumeTotalizerUnitCode);
            strmWriter.WriteLine(";;"+objAlwaysView.LoadResString("TOTALQVREV")+";"+DTMHelper.GetDoubleObjectValue(
                        "Totalizer_totQvDispRev") + ";" + str_VolumeTotalizerUnitCode);
            strmWriter.WriteLine(";;"+objAlwaysView.LoadResString("TOTALQVDIFF")+";"+DTMHelper.GetDoubleObjectValue(
                        "Totalizer_totQvDispNet") + ";" + str_VolumeTotalizerUnitCode);
           
            // Closing flushes the buffered rows to disk. Until this line runs, the file may be
            // incomplete.
            strmWriter.Close();
        }
    }
}
