/*
 * Turns the response codes that device records report after a read or write into a record outcome,
 * an error dialog, a retry or an aborted sequence. Register loads the localized message parts and
 * then hooks every registered record's state change. Each change passes through ResponseHART,
 * which decodes communication errors (codes of 128 and up) itself and hands lower, device-specific
 * codes to CheckDeviceSpecificResponse and its helpers. HandleResponseHART acts on the result: it
 * shows an Abort, Retry and Ignore dialog, or it forwards the state to the record. Busy,
 * access-restricted and unlisted codes share one retry counter, and reaching its limit aborts the
 * running sequence through AbortSequenceForRecord.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace LORRINIA.Src
{
    /// <summary>
    /// Register must run before records report. The handler and the message texts are both set up
    /// there, and without it no response code is ever evaluated.
    /// </summary>
    public class RecordMgr
    {
        #region Declaration

        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;

        /// <summary>
        /// Raises OnAbortSequence through a local copy, so a subscriber removed between the null
        /// check and the call cannot cause a NullReferenceException.
        /// </summary>
        protected virtual void OnOnAbortSequence(AbortSeqEventArgs e)
        {
            EventHandler<AbortSeqEventArgs> temp = OnAbortSequence;
            if (temp != null)
            {
                temp(this, e);
            }
        }

        private readonly IAlwaysView _objAlwaysView;
        private readonly IDlg _objDlg;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        private readonly DTGRecordManager _recMgr;
        private readonly DTGSequenceManager _sequenceManager;
        /// <summary>
        /// Shared by every record and by the busy, access-restricted and default paths, so their
        /// failures add up toward the same limit of three. It is reset after the fourth
        /// failure and on every successful reply.
        /// </summary>
        private int _intRetryCount;

        /// <summary>
        /// Localized message parts filled by LoadResourceStrings. They stay null if that method
        /// finds no view, and string concatenation then treats them as empty.
        /// </summary>
        private string _strBufferOverflow;
        private string _strCheckSumErr;
        private string _strCommand;
        private string _strCommunicationErr;
        private string _strErrorNotIdentified;
        private string _strFramingErr;
        private string _strOverrunErr;
        private string _strParityErr;
        private string _strReserved;
        private string _strResponseCode;
        private string _strResponseMessage;
        private string _strUndefined;

        #endregion

        #region Constructors

        public RecordMgr(DTGRecordManager recordManager,
            DTGSequenceManager sequenceManager, IAlwaysView objectAlwaysView, IAppletItemManager appletManager)
        {
            // The shared dialog instance gets the applet manager here, before HandleResponseHART
            // can show any message box through it.
            _objDlg = Dlg.GetInstance;
            _recMgr = recordManager;
            _sequenceManager = sequenceManager;
            _objAlwaysView = objectAlwaysView;
            _objDlg.AppletItemMngRef = appletManager;

        }

        #endregion

        #region Methods

        /// <summary>
        /// Function to Register the DTM
        /// </summary>
        public void Register()
        {
            // Strings are loaded before the handlers are attached, so a state change that arrives
            // right after registration already finds its message parts.
            LoadResourceStrings();
            RegisterRecordEvents();
        }

        /// <summary>
        /// Function to UnRegister the DTM
        /// </summary>
        public void UnRegister()
        {
            // Only the record manager's own unregister call runs here. The handlers attached in
            // RegisterRecordEvents are not detached by this method.
            _recMgr.UnRegisterAllRecords();
        }

        /// <summary>
        /// Function to register the Record Events
        /// </summary>
        private void RegisterRecordEvents()
        {
            List<DTGRecord> records = _recMgr.FetchAllRegisteredRecords();
            // A null list means nothing gets hooked, and this instance will evaluate no response
            // codes at all.
            if (records == null)
            {
                _objDebugger.DTGDebugMessage("RecordManager", Severity.Normal, "No Record is Registered");
                return;
            }

            foreach (DTGRecord rec in records)
                rec.RecordStateChanged += 
                    record_OnRecordStateChanged;
            }

        /// <summary>
        /// This method is called when the record state is changed.
        /// Respective methods are called to find the device specific response message. based on the values read from the device.
        /// </summary>
        /// <param name="sender">Instance of DTGRecord.</param>
        /// <param name="e">state of the record.</param>
        private void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            if (sender == null)
                return;

            // Any sender that is not a DTGRecord is ignored without a state change.
            DTGRecord currentRecord = sender as DTGRecord;
            if (currentRecord == null)
                return;
            
            // Without a connection no response codes are examined, and the record is completed as
            // Success at once.
            if(_objAlwaysView.IsConnected)
                HandleResponseHART(currentRecord, currentRecord.FetchRecordState());
            else
                currentRecord.DoAction(RecordState.Success);
        }

        /// <summary>
        /// Ends the sequence named by Helper.CurrentSequenceName; responseCode is only written to
        /// the debug log. CommunicationActive is read and cleared on Helper.AlwaysView, while
        /// ParameterizeDownloadFinish is set on the view passed to the constructor.
        /// </summary>
        private void AbortSequenceForRecord(int responseCode, string recordName)
        {
            _objDebugger.DTGDebugMessage("AbortSequence Record Manager", Severity.Normal, "Inside AbortSequenceForRecord ");
            if (Helper.AlwaysView.CommunicationActive == true)
            {
                Helper.AlwaysView.CommunicationActive = false;
                _objAlwaysView.ParameterizeDownloadFinish = true;
            }
            string seqName = Helper.CurrentSequenceName;
            _objDebugger.DTGDebugMessage("From Rec Mnager:AbortSequence Sequnce Name Manager:", Severity.Normal, seqName);
            _objDebugger.DTGDebugMessage("From Rec Mnager:AbortSequence Record Name :", Severity.Normal, recordName);
            _objDebugger.DTGDebugMessage("From Rec Mnager:AbortSequence Responce Code :", Severity.Normal, responseCode.ToString(CultureInfo.InvariantCulture));

            // With no current sequence name nothing is aborted, but the communication flags above
            // have already been changed.
            if (!string.IsNullOrEmpty(seqName))
            {
                DTGSequence seq = _sequenceManager.GetSequenceByIdentifier(seqName);
                // An unknown identifier gives null and is skipped, though the "aborted" line is
                // still logged.
                if (seq != null)
                    seq.DOAction(Sequence.Abort);

                _objDebugger.DTGDebugMessage("AbortSequence Record Manager", Severity.Normal, " Sequcen Aborted");
            }
        }


        /// <summary>
        /// This method is called when the record state is changed.
        /// Respective methods are called to find the device specific response message. based on the values read from the device.
        /// </summary>
        /// <param name="currentRecord">Instance of DTGRecord.</param>
        /// <param name="state">state of the Record</param>        
        private void HandleResponseHART(DTGRecord currentRecord, RecordState state)
        {
            bool bCheck;
            RecordState rState;
            bool bWriteProtect;
            int responCode = 0;

            string responseCode = ResponseHART(currentRecord, state, out bCheck,
                _objAlwaysView.ResCodeReader, out rState, out bWriteProtect);

            _objDebugger.DTGDebugMessage("HandleResponseHART", Severity.Normal, "HandleResponseHART-" +
                responseCode);

            // bCheck is false when the record state was neither Read nor Write, so ResponseHART
            // examined no code, and the record is completed as Success.
            if (bCheck == false)
            {
                if (responCode != 255)
                {
                    currentRecord.DoAction(RecordState.Success);
                    _objDebugger.DTGDebugMessage("HandleResponseHART", Severity.Normal, "bCheck state: -" 
                        + bCheck + ":" + responCode);

                }
                else
                {
                    _objDebugger.DTGDebugMessage("HandleResponseHART Method ", Severity.Normal, "bCheck state: -" 
                        + bCheck + ":" + responCode);
                    AbortSequenceForRecord(responCode, currentRecord.Identifier);
                    currentRecord.DoAction(rState);
                }
            }
            else
            {
                // A non-empty message needs the user's decision. With an empty message, only
                // Success and FailureNWriteProtection are forwarded. A Failure without text, such
                // as the fourth busy reply, has already been sent to the record by the helper that
                // chose it.
                if (!string.IsNullOrEmpty(responseCode))
                {
                    MessageBoxButtons message = MessageBoxButtons.AbortRetryIgnore;
                    // Ignore accepts the record as Success. Retry sends FailureNWriteProtection,
                    // the same state the retry helpers use. Any other result sends nothing to the
                    // record.
                    DialogResult result = _objDlg.DTGMessageBox(responseCode, message, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0, "DRAVEVIO Template DTM", "", 0);

                    if (result == DialogResult.Abort || result == DialogResult.OK)
                    {
                        // The name is read before the abort, and null becomes empty, so the Equals
                        // calls below cannot throw.
                        string sequenceName =
                            Helper.CurrentSequenceName ?? string.Empty;
                        _objDebugger.DTGDebugMessage("HandleResponseHART Method ", Severity.Normal, " Inside if (!string.IsNullOrEmpty(message)):" + sequenceName);
                        // The sequence is aborted before rState reaches the record, so the
                        // record's failure arrives with its sequence already stopped.
                        AbortSequenceForRecord(responCode, currentRecord.Identifier);
                        currentRecord.DoAction(rState);

                        // Each download name maps to its upload sequence, compared without regard
                        // to case. For example, an aborted Download starts UPLOAD, but only when
                        // that sequence exists.
                        if (sequenceName.Equals("Download", StringComparison.InvariantCultureIgnoreCase))
                        {
                            DTGSequence seq = _sequenceManager.GetSequenceByIdentifier("UPLOAD");
                            if (seq != null)
                                seq.Start();

                        }
                        else if (sequenceName.Equals("EasySetUp_Download", StringComparison.InvariantCultureIgnoreCase))
                        {
                            DTGSequence seq = _sequenceManager.GetSequenceByIdentifier("EasySetup_Upload");
                            if (seq != null)
                                seq.Start();

                        }
                        else if (sequenceName.Equals("Identify_Download", StringComparison.InvariantCultureIgnoreCase))
                        {
                            DTGSequence seq = _sequenceManager.GetSequenceByIdentifier("Identify_Upload");
                            if (seq != null)
                                seq.Start();
                        }
                        else if (sequenceName.Equals("Parameterize_DownLoad", StringComparison.InvariantCultureIgnoreCase))
                        {
                            DTGSequence seq = _sequenceManager.GetSequenceByIdentifier("Parameterize_Upload");
                            if (seq != null)
                                seq.Start();
                        }
                        
                    }
                    else if(result == DialogResult.Ignore)
                        currentRecord.DoAction(RecordState.Success);
                    else if(result == DialogResult.Retry)
                        currentRecord.DoAction(RecordState.FailureNWriteProtection);
                }
                    //For no errors, but failure conditions. 
                else
                    if (rState == RecordState.Success)
                        currentRecord.DoAction(RecordState.Success);
                    else if (rState == RecordState.FailureNWriteProtection)
                        currentRecord.DoAction(RecordState.FailureNWriteProtection);
            }
           
        }

        /// <summary>
        /// Only the Read and Write states are examined. The record gives an array whose index 0 is
        /// the command number and index 1 is the response code. rState starts as Success and bCheck
        /// as false, so any other state returns an empty message with Success.
        /// </summary>
        private string ResponseHART(DTGRecord currentRecord, RecordState state, out bool bCheck,
            ResponseCodesReader resCodeReader, out RecordState rState, out bool bWriteProtect)
        {
            string responseMessage = string.Empty;
           
           rState = RecordState.Success;
            bCheck = false;
            bWriteProtect = false;
            if (state == RecordState.Read || state == RecordState.Write)
            {
                bCheck = true;
                int[] respCodes = currentRecord.GetRecordResponseCode();
                int commandNumber = respCodes[0];
                int intRespCode = respCodes[1];

                #region Communication Tab
                // Just check for communication responses here. 
                if (intRespCode >= 128)
                {
                    // The prefix names the code, the command and the communication error. The
                    // switch below either appends one cause to it or discards it.
                    responseMessage = (_strResponseCode + intRespCode + "\n"
                                   + _strCommand + commandNumber + "\n"
                                   + _strCommunicationErr + "," + _strResponseMessage);

                    // Masking with 127 keeps the error bits below the communication flag. A single
                    // set bit selects its text, no bit selects "error not identified" with
                    // Success, and several bits fall to the default case.
                    switch (intRespCode & 127)
                    {
                        // 128 alone masks to 0. The message then names an unidentified error, but
                        // the state stays Success, and HandleResponseHART still shows it in the
                        // dialog.
                        case 0:
                            responseMessage = responseMessage + _strErrorNotIdentified;
                            rState = RecordState.Success;
                            break;
                        case 1:
                            responseMessage = responseMessage + _strUndefined;
                            rState = RecordState.Failure;
                            break;
                        case 2:
                            responseMessage = responseMessage + _strBufferOverflow;
                            rState = RecordState.Failure;
                            break;
                        case 4:
                            responseMessage = responseMessage + _strReserved;
                            rState = RecordState.Failure;
                            break;
                        // For example, 136 masks to 8, so the checksum text is appended and the
                        // record fails.
                        case 8:
                            responseMessage = responseMessage + _strCheckSumErr;
                            rState = RecordState.Failure;
                            break;
                        case 16:
                            responseMessage = responseMessage + _strFramingErr;
                            rState = RecordState.Failure;
                            break;
                        case 32:
                            responseMessage = responseMessage + _strOverrunErr;
                            rState = RecordState.Failure;
                            break;
                        case 64:
                            responseMessage = responseMessage + _strParityErr;
                            rState = RecordState.Failure;
                            break;
                        // Two or more bits, such as 131 masking to 3, clear the message.
                        // HandleResponseHART then shows no dialog and forwards Success.
                        default:
                            responseMessage = string.Empty;
                            rState = RecordState.Success;
                            break;
                    }
                }
                else
                {
                    // This path may already call DoAction on the record. Code 0, for example, is
                    // completed as Success there and is forwarded again by HandleResponseHART.
                    responseMessage = CheckDeviceSpecificResponse(currentRecord, out rState, intRespCode
                         , commandNumber, resCodeReader, out bWriteProtect);                    
                }
                #endregion
                
                // Response code 80 from commands 1, 2, 3, 11 to 16 and 48 ends as Success with no
                // text. Since 80 is below 128, it reaches this point only through
                // CheckDeviceSpecificResponse.
                if ((commandNumber == 1 && intRespCode == 80) ||
                (commandNumber == 2 && intRespCode == 80) ||
                 (commandNumber == 3 && intRespCode == 80) ||
                (commandNumber == 11 && intRespCode == 80) ||
                (commandNumber == 12 && intRespCode == 80) ||
                (commandNumber == 13 && intRespCode == 80) ||
                (commandNumber == 14 && intRespCode == 80) ||
                (commandNumber == 15 && intRespCode == 80) ||
                (commandNumber == 16 && intRespCode == 80) ||
                (commandNumber == 48 && intRespCode == 80))
                {
                    responseMessage = string.Empty;
                    rState = RecordState.Success;

                }
            }
            return responseMessage;
        }

        /// <summary>
        /// Maps a device response code below 128 to a message and a state. Code 0 clears the retry
        /// count and returns at once. Write-protect and warning codes fail with a looked-up
        /// description. Codes 16 and 32 and every unlisted code go through the shared retry count.
        /// </summary>
        private string CheckDeviceSpecificResponse(DTGRecord currentRecord,
            out RecordState rState, int intRespCode, int intCommand,
            ResponseCodesReader resCodeReader, out bool bWriteProtect)
        {
            string responseMessage;
            bWriteProtect = false;
            switch (intRespCode)
            {
                case 0:
                    _intRetryCount = 0;
                    rState = RecordState.Success;
                    currentRecord.DoAction(rState);
                    return string.Empty;
                case 2:
                case 3:
                case 4:
                case 5:
                case 7:
                case 8:
                case 13:
                case 18:
                case 29:
                    //Write Protection handled in sequence/Device 
                    bWriteProtect = true;

                    // The description comes from ResponseCodesReader. It is empty when
                    // ResponseCode.xml lists neither the command nor the code, so the message then
                    // ends right after its label.
                    responseMessage = _strResponseCode + intRespCode + "\n"
                                      + _strCommand + intCommand + "\n"
                                      + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
                    rState = RecordState.Failure;
                    break;
                // Warnings build the same text and Failure state as the write-protect group, but
                // they leave bWriteProtect false.
                case 9:                             
                case 10:
                case 11:
                case 12:                    
                case 14:
                    //Warnings. 
                    responseMessage = _strResponseCode + intRespCode + "\n"
                                      + _strCommand + intCommand + "\n"
                                      + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
                    rState = RecordState.Failure;
                    break;
                case 16:
                    responseMessage = ResponsePrepareAccessResstricted(currentRecord, out rState, intRespCode, intCommand, resCodeReader);
                   break;
                // Busy replies return no text, so HandleResponseHART forwards the retry state
                // without a dialog. After the limit, the helper has already failed the record.
                case 32:
                    responseMessage = string.Empty;
                    ResponseDeviceBusy(currentRecord, intRespCode, out rState);
                    break;
                // Unlisted codes, for example 1, 6, 15, 17 and 80, take the retry path with a
                // logged message.
                default:
                    responseMessage = DefaultResposePrepare(currentRecord, out rState, intRespCode,
                        intCommand, resCodeReader);
                    break;
            }

            // For input and Mag units, update failures (code 8) of commands 1, 2 and 3 count as success.
            if ((intCommand == 3) && (intRespCode == 8) && (responseMessage.Contains("Update Failure")))
            {
                // Code 8 belongs to the write-protect group, so the message here holds the
                // looked-up description. Commands 3 and 1 are overridden only when that localized
                // text contains "Update Failure", and the check is case-sensitive. Command 2 needs
                // no text check.
                rState = RecordState.Success;
                currentRecord.DoAction(rState);
                responseMessage = string.Empty;
            } 

           else if ((intCommand == 1) && (intRespCode == 8) && (responseMessage.Contains("Update Failure")))
            {
                rState = RecordState.Success;
                currentRecord.DoAction(rState);
                responseMessage = string.Empty;
            } 

            else if ((intCommand == 2) && (intRespCode == 8)) 
            {
                rState = RecordState.Success;
                currentRecord.DoAction(rState);
                responseMessage = string.Empty;
            } 

            
            // Classification of Response Codes - Commands whose return codes are 80 - Success with Data, return as success
                if ((intCommand == 1) && (intRespCode == 80) ||
                    (intCommand == 2) && (intRespCode == 80) ||
                    (intCommand == 3) && (intRespCode == 80) ||
                    (intCommand == 11) && (intRespCode == 80) ||
                    (intCommand == 12) && (intRespCode == 80) ||
                    (intCommand == 13) && (intRespCode == 80) ||
                    (intCommand == 14) && (intRespCode == 80) ||
                    (intCommand == 15) && (intRespCode == 80) ||
                    (intCommand == 16) && (intRespCode == 80) ||
                    (intCommand == 48) && (intRespCode == 80))
                {

                    // Code 80 went through DefaultResposePrepare first, so it has already counted
                    // toward _intRetryCount before it becomes Success here.
                    rState = RecordState.Success;
                    currentRecord.DoAction(rState);
                    responseMessage = string.Empty;

                }
                 return responseMessage;
            
        }

        /// <summary>
        /// The first three busy replies give FailureNWriteProtection, which HandleResponseHART
        /// forwards as a retry. The fourth aborts the current sequence and fails the record
        /// directly.
        /// </summary>
        void ResponseDeviceBusy(DTGRecord currentRecord, int intRespCode, out RecordState rState)
        {
            //If there are three retries.. than declare a communication level failure.
            if (++_intRetryCount <= 3)//Three Retries
                rState = RecordState.FailureNWriteProtection;//Retry Condition
            else
            {
                // The count is reset before the abort, so the next reply starts a fresh series of
                // three.
                _intRetryCount = 0;
                rState = RecordState.Failure;
                _objDebugger.DTGDebugMessage("ResponseDeviceBusy Method ", Severity.Normal, " Inside Device Busy:" + currentRecord.Identifier);
                AbortSequenceForRecord(intRespCode, currentRecord.Identifier);

                currentRecord.DoAction(rState);
            }
        }

        /// <summary>
        /// Uses the same limit as ResponseDeviceBusy, but a message is always built. Each of the
        /// first three replies therefore shows the dialog with FailureNWriteProtection as rState.
        /// On the fourth, the record is failed and the sequence aborted before the dialog appears.
        /// </summary>
        string ResponsePrepareAccessResstricted(DTGRecord currentRecord, out RecordState rState
            , int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string responseMessage;
            responseMessage
                = _strResponseCode + intRespCode + "\n"
                  + _strCommand + intCommand + "\n"
                  + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);

            //If there are three retries.. than declare a communication level failure.
            if (++_intRetryCount <= 3)//Three Retries
                rState = RecordState.FailureNWriteProtection;//Retry Condition
            else
            {
                _intRetryCount = 0;
                rState = RecordState.Failure;
                _objDebugger.DTGDebugMessage("ResponsePrepareAccessResstricted Method ", Severity.Normal, " Inside ResponsePrepareAccessResstricted:" + currentRecord.Identifier);
                AbortSequenceForRecord(intRespCode, currentRecord.Identifier);

                currentRecord.DoAction(rState);
            }
            return responseMessage;

        }

        /// <summary>
        /// Handles unlisted codes the same way as ResponsePrepareAccessResstricted. It also logs
        /// the command, code and record, with the numbers formatted in the frame culture.
        /// </summary>
        string DefaultResposePrepare(DTGRecord currentRecord, out RecordState rState
            , int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string responseMessage;
            responseMessage
                 = _strResponseCode + intRespCode + "\n"
                   + _strCommand + intCommand + "\n"
                   + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);

             _objDebugger.DTGDebugMessage("Record Manager", Severity.Normal, "Command:"
            + intCommand.ToString(Helper.AlwaysView.CurrentFrameCulture)
            + " Response code:" + intRespCode.ToString(Helper.AlwaysView.CurrentFrameCulture)
            + " Record:" + currentRecord.Identifier);

            //If there are three retries.. than declare a communication level failure.
            if (++_intRetryCount <= 3)//Three Retries
                rState = RecordState.FailureNWriteProtection;//Retry Condition
            else
            {
                _intRetryCount = 0;
                rState = RecordState.Failure;
                _objDebugger.DTGDebugMessage("DefaultResposePrepare Method ", Severity.Normal, " Inside DefaultResposePrepare:" + currentRecord.Identifier);
                AbortSequenceForRecord(intRespCode, currentRecord.Identifier);

                currentRecord.DoAction(rState);
            }
                return responseMessage;
        }

        #endregion

        #region ResourceStrings
        /// <summary>
        /// Function LoadResourceStrings to Load static strings.
        /// </summary>
        private void LoadResourceStrings()
        {
            // Reads from Helper.AlwaysView, not from the view given to the constructor. When it is
            // null, every text stays null and messages carry only the numbers and descriptions.
            if (Helper.AlwaysView != null)
            {
                _strResponseCode
                    = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CODE");

                _strResponseMessage
                    = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");

                _strCommand
                    = Helper.AlwaysView.LoadResString("RECMGR_COMMAND");

                _strErrorNotIdentified
                    = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");

                _strUndefined
                    = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");

                _strBufferOverflow
                    = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");

                _strReserved
                    = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");

                _strCheckSumErr
                    = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");

                _strOverrunErr
                    = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");

                _strParityErr
                    = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");

                _strFramingErr
                    = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");

                _strCommunicationErr
                    = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }   
        }
        #endregion
    }
}
