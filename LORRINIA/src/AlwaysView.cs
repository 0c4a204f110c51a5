/*
 * Acts as a COM-visible view that a frame application hosts for a HART device. It takes item
 * change notifications through IView.NotifyChanged, mirrors derived values into display items, and
 * drives device sequences and records. IView.SetAppletItemManagRef must run first, because it
 * builds the item wrapper and the menu, record and sequence managers that the other members use.
 * Upload and download requests from the frame enter through Do, which stores a callback that
 * SendCallBack fires when the matching sequence reaches DONE or when Do receives Abort. Boolean
 * flags shared by Do, NotifyChanged and SeqSequenceStateChanged record which requests and which
 * read, write or adjust steps are pending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;

namespace LORRINIA.Src
{
    /// <summary>
    /// Exposed to COM so that the hosting frame can reach its interfaces. One instance serves as
    /// the IView that receives item notifications, as the IAlwaysView whose events and wrappers
    /// other code uses, as the resource provider, and as the driver-side handler for upload and
    /// download requests.
    /// </summary>
    [ComVisible(true)]
    public sealed class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
    {
        #region Common

        #region PrivateDataMember

        /// <summary>
        /// A component name constant for debugging.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM GENERIC HART StartAlwaysView";

        //Celcius Co-efficient
        private const double CELCIUS_COEFFICNET = 273.15;

        /// <summary>
        /// Debugger Instance
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #endregion PrivateDataMember

        #region PublicDataMember

        /// <summary>
        /// Current Culture.
        /// </summary>
        private CultureInfo _objCurrentCulture = new CultureInfo(1033);

        /// <summary>
        /// Repeat counter.
        /// </summary>
        private long lRepeatCounter = 0;

        /// <summary>
        /// Transmitter type value either MINT_Version or NON_MINT_Version
        /// </summary>
        TransmitterType transmitterTypeValue = TransmitterType.NON_MINT_VERSION;

        /// <summary>
        /// Current sequence name.
        /// </summary>
        private string _currentSequenceName;

        /// <summary>
        /// Record Name
        /// </summary>
        private string _strRecordName;

        #endregion PublicDataMember

        /// <summary>
        /// Creates the always view with the default resources and culture.
        /// </summary>
        public AlwaysView()
        {
            // NotifyChanged passes this list type to OnItemListChanged when an item of group
            // handle 5 changes outside internal processing.
            _enumType = ItemListtype.Parameter;
            // The dialog helper comes from a shared instance. DisposeInternal calls CleanUp on it,
            // so it is not released per dialog.
            _objDlg = Dlg.GetInstance;
            // The resource server and the culture both start at en-US. UpdateCountryCode replaces
            // both when the device reports a country code that differs from the stored one.
            _objResourseServer = new ResourceServer();
            _objResourseServer.SetCulture("en-US");
            _objCurrentCulture = new CultureInfo("en-US");
        }

        #endregion Common

        #region IUploadDownloadHandlingByDriver

        // Implemented Methods

        public UploadDownloadCompletionCallBack _callback { get; set; }

        /// <summary>
        /// Returns OK at once for every request, so the frame is never blocked; completion is
        /// reported later through the stored callback. Upload and Download start a sequence here
        /// only once the transmitter type is known. Before that, the full-request flags make the
        /// transmitter-type case of NotifyChanged start the sequence for the type it has just read,
        /// because the sequence name depends on that type.
        /// </summary>
        public GeneralCodes Do(OnlineParameterizeRequest fdtRequest, UploadDownloadCompletionCallBack callBack, IFrameProgress progress)
        {
            // Storing the callback replaces any earlier one that was not yet fired. SendCallBack
            // fires the stored one once and then clears it.
            _callback = callBack;
            // Clears a cancel request left over from an earlier Abort, so a new request starts
            // with no cancel pending.
            blnSequenceCancelRequest = false;           

            switch (fdtRequest)
            {
                case OnlineParameterizeRequest.Upload:
                    // This flag becomes true only in the transmitter-type case of NotifyChanged.
                    // Until then transmitterTypeValue still holds its initial NON_MINT_VERSION and
                    // cannot be trusted.
                    if (blnTransmitterTypeUpdated)
                    {
                        if (transmitterTypeValue == TransmitterType.MINT_VERSION)
                        {
                            _objDtgItems.ForceSequence("Upload_FCX1xx_Version");
                        }
                        else
                        {
                            _objDtgItems.ForceSequence("Upload");
                        }
                    }
                    // The transmitter-type case of NotifyChanged reads and clears this pair of
                    // flags. There, a pending upload is started with StartSequence under the name
                    // that fits the type just read.
                    blnFullDownloadRequest = false;
                    blnFullUploadRequest = true;
                    break;
                case OnlineParameterizeRequest.Download:
                    if (blnTransmitterTypeUpdated)
                    {
                        if (transmitterTypeValue == TransmitterType.MINT_VERSION)
                        {
                            _objDtgItems.ForceSequence("Download_FCX1xx_Version");
                        }
                        else
                        {
                            _objDtgItems.ForceSequence("Download");
                        }
                    }
                    // A pending download is started from the transmitter-type case with
                    // ForceSequence. That case tests the download flag first, and Do sets the two
                    // flags so that only one is true.
                    blnFullDownloadRequest = true;
                    blnFullUploadRequest = false;
                    break;
                case OnlineParameterizeRequest.EasySetUpDownLoad:
                    // Easy setup download uses one sequence for all transmitter types and leaves
                    // both full-request flags unchanged.
                    _objDtgItems.ForceSequence("EasySetup_Download");
                    break;
                case OnlineParameterizeRequest.Abort:
                    // Clears the communication flag both in the field and in the
                    // &&private&&CommunicationActive item, so that code watching the item sees the
                    // abort as well.
                    if (_blnCommunicationActive)
                    {
                        _blnCommunicationActive = false;
                        _objDtgItems.PutItemValue("&&private&&CommunicationActive", false);
                    }
                    // The frame callback is released before the cancel is sent. An Abort therefore
                    // consumes the pending callback even when no sequence is running, and the
                    // later DONE of the cancelled sequence finds no callback to fire.
                    SendCallBack();
                    if (_objSequenceManager != null)
                    {
                        // The cancel goes to the sequence stored as current by
                        // DefaultSequenceRecordHandle, which is the one whose item changed last,
                        // not necessarily the one Do started.
                        blnSequenceCancelRequest = true;
                        if (_objCurrentSequence != null) _objCurrentSequence.DOAction(Sequence.CANCEL);
                    }
                    break;
            }
            // guarantee that Do is returning in time.
            return GeneralCodes.OK;   
        }

        /// <summary>
        /// To send call back to the frame application stating that the sequence is completed.
        /// </summary>
        private void SendCallBack() 
        {
            // Fires at most once per stored callback, so a later DONE of another matching sequence
            // does not call the frame twice. It always reports true, also after an Abort.
            if (_callback != null)
            {
                _callback(true);
                _callback = null;
            }
        }

        /// <summary>
        /// Responsibilities for upload, download and easy setup download.
        /// </summary>
        public System.Collections.Generic.IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> GetUploadDownloadResponsibilities
        {
            get
            {
                // A new dictionary is built on each read, so a caller that changes it does not
                // affect later reads. Upload, download and easy setup download are all marked as
                // handled by FDT.
                var responsibilities = new Dictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities>();

                responsibilities.Add(OnlineParameterizeRequest.Upload,
                    new OnlineParameterizeResponsibilities() { UploadDownloadHandlingBy = ResponsibleForUploadDownload.FDT });

                responsibilities.Add(OnlineParameterizeRequest.Download,
                    new OnlineParameterizeResponsibilities() { UploadDownloadHandlingBy = ResponsibleForUploadDownload.FDT });

                responsibilities.Add(OnlineParameterizeRequest.EasySetUpDownLoad,
                    new OnlineParameterizeResponsibilities() { UploadDownloadHandlingBy = ResponsibleForUploadDownload.FDT });

                return responsibilities;
            }
        }

        #endregion IUploadDownloadHandlingByDriver        

        #region IAlwaysView Members Implementation

        #region PrivateDataMember

        private IDlg objDlg;
        private DTGSVItems _objSvItems;
        private readonly IDlg _objDlg;

        /// <summary>
        /// The CommunicationActive setter and the Abort branch of Do keep this flag equal to the
        /// &amp;&amp;private&amp;&amp;CommunicationActive item.
        /// </summary>
        private bool _blnCommunicationActive;    //variable is used to check wheater any communication is active or not.
        /// <summary>
        /// FDTLockUpdate sets this flag from the &amp;&amp;private_Fdt&amp;&amp;Locked item, and it
        /// raises FDTLockStatus only when the value changes.
        /// </summary>
        private bool _blnFDTLock;

        /// <summary>
        /// Sequence State Flags
        /// </summary>
        private bool blnSeqAbort = false;

        /// <summary>
        /// Device Connect State
        /// </summary>
        private bool _blnIsConnected = false;

        /// <summary>
        /// Also read and written through IAlwaysView.IsPartialDownloadButtonClicked; both paths
        /// share this one field.
        /// </summary>
        public bool _PartialDownloadButtonClicked = false;


        /// <summary>
        /// blnReadSequence and blnReadWriteActive are set by the READ and WRITE states and consumed
        /// on DONE. NEXT clears blnReadSequence. The two full-request flags hold requests from Do
        /// that wait for the transmitter type. blnTransmitterTypeUpdated becomes true once the type
        /// has been read.
        /// </summary>
        private bool blnReadSequence = false, blnReadWriteActive = false, blnSequenceCancelRequest = false, blnFullDownloadRequest = false, blnFullUploadRequest = false, blnTransmitterTypeUpdated = false;

        /// <summary>
        /// On DONE, _blnReadActive together with a false _blnAdjustActive selects the
        /// read-completion handling. _blnDownloadAdjustActive is set by ADJUST and cleared at the
        /// start of DONE.
        /// </summary>
        private bool _blnReadActive = false, _blnAdjustActive = false, _blnDownloadAdjustActive = false;

        private bool blnWriteProtected = false;

        /// <summary>
        /// Guards DisposeInternal, so Dispose and IView.Destroy can both be called and the cleanup
        /// runs only once.
        /// </summary>
        private bool _blnIsDisposed;
        /// <summary>
        /// Makes RegisterSequencesAndRecords run once per instance, even though the connect menu
        /// can become active many times.
        /// </summary>
        private bool _blnSeqRecRegistered;
        private bool _blnTranstypeRegistered;
        private bool blnInvalidSelection = false;

        private string strMsg1 = String.Empty;

        private string strMsg2 = String.Empty;

        private string strRecordName;

        private readonly DTGDebuggerHelper _objDebugHelper;

        //used for User Level Change
        private ItemListtype _enumType;

        /// <summary>
        /// Starts at 0, so the first nonzero country code the device reports triggers a culture
        /// change. A reported 0 leaves the en-US culture in place.
        /// </summary>
        private int _intCountrycode;

        /// <summary>
        /// UniversalCommand version number.
        /// </summary>
        private int intHARTSupported = 0;

        //vital for the applet and applet item manager calls
        private IAppletItemManager _objAppletItemManager;
        /// <summary>
        /// DefaultSequenceRecordHandle sets this whenever a sequence item changes.
        /// SeqSequenceStateChanged, AbortSequence and the Abort branch of Do act on this sequence
        /// rather than on the sender of an event.
        /// </summary>
        private DTGSequence _objCurrentSequence;
        /// <summary>
        /// Stays null until SetAppletItemManagRef runs. While it is null, NotifyChanged returns
        /// Error and the verify callbacks log a message and return true.
        /// </summary>
        private DTGSVItems _objDtgItems;
        //vital for the always view to be discovered by downloader, files loadedobjectlist
        private IFDTManagerCallback _objFDTManagerCallback;
        /// <summary>
        /// The menu, record and sequence managers are all created over the same item wrapper in
        /// SetAppletItemManagRef. DisposeInternal sets the record, menu and sequence managers to
        /// null again.
        /// </summary>
        private DTGMenuManager _objMenuManager;
        private DTGRecordManager _objRecordManager;
        private ResponseCodesReader _objResCodeReader;
        private IResourceServer _objResourseServer;
        private DTGSequenceManager _objSequenceManager;
        private SV4USER _objUserLevel;

        /// <summary>
        /// Item handles used by the adjust result handling.
        /// </summary>
        private int intItmHdl = 0;
        /// <summary>
        /// These handles and intItmHdl above receive the out argument of GetItemHandle in the
        /// Call...Adjust methods. Each call overwrites the handle it uses.
        /// </summary>
        private int intItmEpdHdl = 0;
        private int intItmtfeHdl = 0;
        private int intItmgasbHdl = 0;
        private int intItmNChkHdl = 0;
        private int intItmFPHdl = 0;
        
        #endregion PrivateDataMember

        #region PublicDataMember

        /// <summary>
        /// HART universal command revision supported by the device
        /// </summary>
        int IAlwaysView.EDPHARTSupport
        {
            // Shares its storage with the univCmdRev case of NotifyChanged, so a value set here is
            // replaced by the next univCmdRev notification.
            get { return intHARTSupported; }
            set { intHARTSupported = value; }
        }

        public bool IsWriteProtcted
        {
            get { return blnWriteProtected; }
          
        }

        bool IAlwaysView.ParameterizeDownloadFinish { get; set; }

        /// <summary>
        /// Wrapper for ResCodeReader member
        /// </summary>
        ResponseCodesReader IAlwaysView.ResCodeReader { get { return _objResCodeReader; } }
      
        #endregion PublicDataMember

        #endregion IAlwaysView Members Implementation

        #region IAlwaysView members implementation

        #region public event handling

        /// <summary>
        /// Each event is raised only when it has subscribers. NotifyChanged,
        /// SeqSequenceStateChanged, DoRecordAction, UpdateCountryCode and FDTLockUpdate raise them;
        /// HistoryReadCompleted and EventHistoryReadCompleted are raised with null arguments.
        /// </summary>
        public event EventHandler<CustomEventArgs> FDTLockStatus;
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;
        public event EventHandler<CustomEventArgs> UserLevelUpdate;
        public event EventHandler<CustomEventArgs> ServicePasswordStatus;
        public event EventHandler<CultureArgsEventArgs> OnCultureChanged;
        public event EventHandler<CustomEventArgs> AdjustSetValueCompleted;
        public event EventHandler<CustomEventArgs> EpdAdjust_Completed;
        public event EventHandler<CustomEventArgs> TfeAdjustCompleted;
        public event EventHandler<CustomEventArgs> GasBAdjustCompleted;
        public event EventHandler<CustomEventArgs> NoiseCheckCompleted;
        public event EventHandler<CustomEventArgs> Finger_PrintCompleted;
        public event EventHandler<CustomEventArgs> SetTimeStampCompleted;
        public event EventHandler<CustomEventArgs> ProgressBarReadCompleted;
        public event EventHandler<CustomEventArgs> EpdProgressBarRead_Completed;
        public event EventHandler<CustomEventArgs> TfeProgressBarReadCompleted;
        public event EventHandler<CustomEventArgs> GasBProgressBarReadCompleted;
        public event EventHandler<CustomEventArgs> NoisechkProgBarReadCompleted;
        public event EventHandler<CustomEventArgs> FingerPrint_ProgBarReadCompleted;
        public event EventHandler<CustomEventArgs> OperateUploadCompleted;        
        public event EventHandler<CustomEventArgs> FullorPartialUploadCompleted;
        public event EventHandler<LoadArchiveArgs> UpdateNamurConfig;
        public event EventHandler<CustomEventArgs> HistoryReadCompleted;
        public event EventHandler<CustomEventArgs> EventHistoryReadCompleted;

        /// <summary>
        /// Bit masks tested against the numeric value of menu-state items. A value of 3, for
        /// example, means visible and active but not checked; clearing Is_active from 3 leaves 1.
        /// </summary>
        public enum MenuStatusMasks
        {
            /// <summary>
            /// Specifies whether the menu item is visible.
            /// </summary>
            Is_visible = 0x0001,
            /// <summary>
            /// Specifies whether the menu item is active.
            /// </summary>
            Is_active = 0x0002,
            /// <summary>
            /// Specifies whether the menu item is checked.
            /// </summary>
            Is_checked = 0x0004,
        }

        /// <summary>
        /// Only two numeric values exist. Each alias below equals one of them, so
        /// TransmitterType.Sensor == TransmitterType.MINT_VERSION is true, and only HART compares
        /// equal to NON_MINT_VERSION.
        /// </summary>
        public enum TransmitterType
        {
            MINT_VERSION = 0,
            NON_MINT_VERSION = 1,
            // Names the views use for the same two kinds.
            Standard = MINT_VERSION,
            DTG_MINT = MINT_VERSION,
            TT_FCX = MINT_VERSION,
            FlowSensor = MINT_VERSION,
            Ultrasonic = MINT_VERSION,
            Sensor = MINT_VERSION,
            HART = NON_MINT_VERSION
        }

        /// <summary>
        /// Both fields are static and therefore shared by every instance. NotifyChanged sets
        /// xmtrType for transmitter-type codes 3 to 7; any other code keeps the name set before.
        /// </summary>
        public static bool enumtxt = false;
        //Name of the connected transmitter type
        public static string xmtrType = "";

        #endregion public event handling

        #region DO's as per Interface definition, not in any category

        /// <summary>
        /// Wrapper for the menu manager
        /// </summary>
        DTGMenu IAlwaysView.GetMenu(string menuIdentifier)
        {
            // The menu manager exists only after SetAppletItemManagRef, so an earlier call throws
            // NullReferenceException.
            return _objMenuManager.GetMenu(menuIdentifier);
        }

        /// <summary>
        /// DESCR HARTAppearances.xls:Class AlwaysView
        /// Wrapper for ResourceServer_LoadResIcon(string resourceId) helper method
        /// </summary>
        object IAlwaysView.LoadResIcon(string resourceId)
        {
            // The resource id selects the icon, and the fixed component string selects the
            // resource file it is read from, the same file as for images and strings.
            return _objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM MAG_IF-HART");
        }

        /// <summary>
        /// DESCR HARTAppearances.xls:Class AlwaysView
        /// Wrapper for ResourceServer_LoadResImage(string resourceId) helper method.
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        object IAlwaysView.LoadResImage(string resourceId)
        {
            return _objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM MAG_IF-HART");
        }

        /// <summary>
        /// DESCR HARTAppearances.xls:Class AlwaysView
        /// Wrapper for GetString(string ResName) helper method
        /// </summary>
        /// <param name="ResName"></param>
        /// <returns></returns>
        string IAlwaysView.LoadResString(string resourceName)
        {
            // There are three outcomes. When the server returns a string that differs from the
            // key, that string is used. When it echoes the key back, the lookup falls through to
            // the resource file. When it returns null, the key itself is returned. For example,
            // asking for "Connect" and getting "Connect" back leads to the file lookup.
            String str = _objResourseServer.GetString(resourceName);
            if (str != null && str.Equals(resourceName))
                return LoadResString(resourceName);
            else if (str == null)
                return resourceName;
            else
                return str;
        }

        /// <summary>
        /// Current country code
        /// </summary>
        int IAlwaysView.GetCountryCode
        {
            get { return _intCountrycode; }
        }

        /// <summary>
        /// Device connect state
        /// </summary>
        bool IAlwaysView.IsConnected
        {
            get { return _blnIsConnected; }
        }

        /// <summary>
        /// Partial download button state
        /// </summary>
        bool IAlwaysView.IsPartialDownloadButtonClicked
        {
            get { return _PartialDownloadButtonClicked; }
            set { _PartialDownloadButtonClicked = value; }
        }

        /// <summary>
        /// Checks whether the connect menu is active
        /// </summary>
        bool IAlwaysView.IsCommunicationSet()
        {
            // The menu state is stored as a number. It is converted to double with the current
            // number format, cast to int, and tested for the Is_active bit (2). A value of 3.0
            // gives 3 & 2 = 2, so true; 1.0 gives false.
            Double objValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), _objCurrentCulture.NumberFormat);
            if (((Int32)objValue & 2) != 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Wrapper for the applet item manager
        /// </summary>
        IAppletItemManager IAlwaysView.GetIAppletItemManager
        {
            get { return _objAppletItemManager; }
        }

        /// <summary>
        /// Wrapper for Transmitter type value
        /// </summary>
        public TransmitterType TransmitterTypeValue
        {
            get { return transmitterTypeValue; }
        }

        #endregion DO's as per Interface definition, not in any category

        #region DO's as per definition file, not in any category

        /// <summary>
        /// Description HARTAppearances.xls:Class AlwaysView
        /// </summary>
        /// <param name="sequenceName"></param>
        /// <returns></returns>
        GeneralCodes IAlwaysView.StartSequence(string sequenceName)
        {
            // Refuses to start while the device is not connected and returns Error without
            // touching the items. Otherwise it returns the code from DTGSVItems unchanged and logs
            // the result.
            GeneralCodes iRet = GeneralCodes.Error;
            if (!_blnIsConnected)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Can't Start Sequence : Device State is not connected");
                return iRet;
            }
            iRet = _objDtgItems.StartSequence(sequenceName);
            if (iRet != GeneralCodes.OK)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Error in Starting Sequence " + sequenceName + iRet.ToString());
                return iRet;
            }
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Sequence Started Successfully " + sequenceName);
            return iRet;
        }

        /// <summary>
        /// Forces the given sequence to start
        /// </summary>
        /// <param name="sequenceName"></param>
        /// <returns></returns>
        GeneralCodes IAlwaysView.ForceSequence(string sequenceName)
        {
            // Same connection guard and logging as StartSequence; it differs only in calling
            // ForceSequence on the item wrapper.
            GeneralCodes iRet = GeneralCodes.Error;
            if (!_blnIsConnected)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Can't Start Sequence : Device State is not connected");
                return iRet;
            }
            iRet = _objDtgItems.ForceSequence(sequenceName);
            if (iRet != GeneralCodes.OK)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Error in Starting Sequence " + sequenceName + iRet.ToString());
                return iRet;
            }
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Sequence Started Successfully " + sequenceName);
            return iRet;
        }

        /// <summary>
        /// DESCR HARTAppearances.xls:Class AlwaysView
        /// </summary>
        event EventHandler<CultureArgsEventArgs> IAlwaysView.OnCultureChanged
        {
            // Forwards to the public OnCultureChanged event, so handlers added through the
            // interface and through the class share one delegate list and are raised by
            // UpdateCountryCode.
            add { OnCultureChanged += value; }
            remove { OnCultureChanged -= value; }
        }

        /// <summary>
        /// DESCR HARTAppearances.xls:Class AlwaysView
        /// </summary>
        bool IAlwaysView.CommunicationActive
        {
            get
            {
                return _blnCommunicationActive;
            }
            set
            {
                // Writes the private item only when the value changes, so setting the same value
                // twice writes the item once.
                if (_blnCommunicationActive != value)
                {
                    _blnCommunicationActive = value;
                    _objDtgItems.PutItemValue("&&private&&CommunicationActive", value);
                }
            }
        }

        /// <summary>
        /// Current user level
        /// </summary>
        SV4USER IAlwaysView.UserLevel
        {
            get
            {
                return _objUserLevel;
            }
        }

        /// <summary>
        /// DESCR HARTAppearances.xls:Class AlwaysView
        /// </summary>
        bool IAlwaysView.GetFDTLockStatus
        {
            get { return _blnFDTLock; }
        }

        #endregion DO's as per definition file, not in any category

        #region Get and Set given in the interface definition

        /// <summary>
        /// DESCR HARTAppearances.xls:Class AlwaysView
        /// </summary>
        System.Globalization.CultureInfo IAlwaysView.CurrentFrameCulture
        {
            get
            {
                return _objCurrentCulture;
            }
        }

        #endregion Get and Set given in the interface definition

        #region PrivateMethods

        /// <summary>
        /// Passes abort requests from RecordMgr on to subscribers of OnAbortSequence, keeping the
        /// original sender.
        /// </summary>
        private void recordMgr_OnAbortSequence(object sender, AbortSeqEventArgs e)
        {
            if (OnAbortSequence != null)
                OnAbortSequence(sender, e);
        }

        #endregion PrivateMethods

        #endregion IAlwaysView members implementation

        #region IDisposable

        public void Dispose()
        {
            // DisposeInternal does the work and can run more than once; SuppressFinalize follows
            // the usual dispose pattern.
            DisposeInternal();
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable

        #region IDTMStartAlwaysCallback

        #region IDTMStartAlwaysCallback Members

        /// <summary>
        /// The diagnosis and single-data-access callbacks below return true and leave their ref
        /// arguments as they were passed in.
        /// </summary>
        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag status, ref StatusInformation[] statusInfo)
        {
            return true;
        }

        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] dataset)
        {
            return true;
        }

        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] dataset, SingleDataAccessType type)
        {
            return true;
        }

        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag status, ref StatusInformation[] statusInfo)
        {
            return true;
        }

        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDtManagerCallback)
        {
            // The callback is kept in two places: locally for OnItemListChanged and for the
            // release in DisposeInternal, and in the static Helper so that other code can reach
            // it.
            _objFDTManagerCallback = fDtManagerCallback;
            Helper.FDTManagerCallback = _objFDTManagerCallback;
            return true;
        }

        /// <summary>
        /// Verifies the dataset
        /// </summary>
        /// <returns></returns>
        bool IDTMStartAlwaysCallback.VerifyDataset()
        {
            // Returns true whether or not the item wrapper exists; the null case is only logged.
            try
            {
                if (_objDtgItems == null)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
                    return true;
                }
                return true;
            }
            catch (NullReferenceException nulRefEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + nulRefEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Stack Trace :" + nulRefEx.StackTrace);
                return false;
            }
            catch (OverflowException objOverFlowex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + objOverFlowex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Stack Trace :" + objOverFlowex.StackTrace);
                return false;
            }
            catch (InvalidCastException invCastEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + invCastEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Stack Trace :" + invCastEx.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// A missing item wrapper is logged and still reported as success.
        /// </summary>
        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] dataset, ref StatusInformation[] statusInfo, SingleDataAccessType type)
        {
            if (_objDtgItems == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess");
                return true;
            }
            try
            {
                bool lStatus = true;
                return lStatus;
            }
            catch (NullReferenceException nullRefEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + nullRefEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Stack Trace :" + nullRefEx.StackTrace);
                return false;
            }
            catch (OverflowException objOverFlowex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + objOverFlowex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Stack Trace :" + objOverFlowex.StackTrace);
                return false;
            }
            catch (InvalidCastException invCastEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + invCastEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Stack Trace :" + invCastEx.StackTrace);
                return false;
            }
        }

        #endregion IDTMStartAlwaysCallback Members

        #region Methods

        /// <summary>
        /// Fills the dataset entry for the given object
        /// </summary>
        /// <param name="enmDataTypeId"></param>
        /// <param name="svdObject"></param>
        /// <param name="bStatus"></param>
        /// <param name="dataset"></param>
        /// <param name="intCount"></param>
        /// <param name="shadow"></param>
        /// <param name="groupName"></param>
        private void FetchDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DatasetItem[] dataset, ref int intCount, bool shadow, int groupName)
        {
            // Reuses a registered item only when its shadow setting matches; otherwise it
            // registers the item again with the requested shadow setting and group. bStatus is
            // only ever set to false here, so the caller must set it to true first. dataset must
            // have a free slot at intCount, or the write throws IndexOutOfRangeException.
            var objDtgItem = _objDtgItems.GetItemByName(svdObject);
            if (objDtgItem == null)
                objDtgItem = _objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.general_svd_item);

            else if (objDtgItem.Shadow != shadow)
                objDtgItem = _objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.general_svd_item);

            if (objDtgItem != null)
            {
                string strValue = string.Empty;

                // The value is formatted by type. Strings are read through the applet item manager
                // using the item's handle. Octet variables arrive as int arrays and become one
                // character per element. Other values go through Convert.ToString with the current
                // culture; a double 12.5 under a German culture, for example, becomes "12,5".
                if (enmDataTypeId == DataTypeId.TYPE_STRING)
                {
                    _objAppletItemManager.fncGetAsString(_objDtgItems.GetItemByName(svdObject).ItemHandle, ref strValue, false);
                }
                else if (enmDataTypeId == DataTypeId.TYPE_OCTETVARIABLE)
                {
                    int[] intArr = (int[])(_objDtgItems.GetItemCurrentValue(svdObject, false));
                    strValue = ConvertToString(intArr);
                }
                else
                    strValue = Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject, shadow), _objCurrentCulture);
                // The slot is filled before intCount moves on, so intCount always counts the
                // filled entries.
                dataset[intCount].Parameter = svdObject;
                dataset[intCount].Value = strValue;
                intCount = intCount + 1;
            }
            else
                bStatus = false;
        }

        /// <summary>
        /// bStatus is an out parameter and starts as true. An item that is missing gets registered
        /// only for this read and unregistered afterwards, leaving the item table as it was found.
        /// If the caller passes bRegistered as true, the item is unregistered even when it was
        /// registered before the call.
        /// </summary>
        private void GetDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, out bool bStatus, ref DatasetItem[] dataset, ref int intCount, bool bRegistered)
        {
            bStatus = true;
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, " svdObject + +++++  bStatus" + svdObject + "   " + true.ToString(System.Globalization.CultureInfo.InvariantCulture));
            string strValue = string.Empty;
            var objDtgItem = _objDtgItems.GetItemByName(svdObject);

            if (objDtgItem == null)
            {
                objDtgItem = _objDtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.general_svd_item);
                bRegistered = true;
            }

            if (objDtgItem == null)
            {
                bStatus = false;
            }
            else
            {
                if (enmDataTypeId == DataTypeId.TYPE_STRING)
                {
                    _objAppletItemManager.fncGetAsString(_objDtgItems.GetItemByName(svdObject).ItemHandle, ref strValue, false);
                }
                else if (enmDataTypeId == DataTypeId.TYPE_OCTETVARIABLE)
                {
                    int[] intArr = (int[])(_objDtgItems.GetItemCurrentValue(svdObject, false));
                    strValue = ConvertToString(intArr);
                }
                else
                    strValue = Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject), _objCurrentCulture);

                dataset[intCount].Parameter = svdObject;
                dataset[intCount].Value = strValue;
                // Unregisters after the value has been copied into the dataset, because the read
                // needs the registered item.
                if (bRegistered)
                    _objDtgItems.UnRegister(_objDtgItems.GetItemByName(svdObject));
                intCount = intCount + 1;
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, " svdObject + +++++  bStatus" + svdObject + "   " + true.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        #endregion Methods

        #endregion IDTMStartAlwaysCallback

        #region IResource

        /// <summary>
        /// The cast of a null icon, returned when the resource server has been released, yields
        /// null rather than throwing.
        /// </summary>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            return (Icon)LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            return (Image)LoadResImage(resourceId);
        }

        string IResource.GetTextFromResource(string resourceId)
        {
            // Falls back to the resource file when the server echoes the key. Unlike
            // IAlwaysView.LoadResString, a null from the server is passed on unchanged.
            string strText = _objResourseServer.GetString(resourceId);
            if (strText == resourceId)
                strText = LoadResString(resourceId);
            _objDebugger.DTGTraceMessage("String Test", Severity.error, resourceId + " : " + strText);
            return strText;
        }

        /// <summary>
        /// The setter ignores its value, and the IResource members that follow do nothing.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        #endregion IResource

        #region IView

        #region IView Methods

        /// <summary>
        /// Releases the resources of the view
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Runs the same cleanup as Dispose but does not suppress finalization. Because of the
            // disposed flag, running both is harmless.
            DisposeInternal();
            return ViewResult.Ok;
        }

        /// <summary>
        /// DESCR HARTAppearances.xls:Class IView
        /// </summary>
        ViewResult IView.Hide()
        {
            // Hiding needs no work in this view.
            return ViewResult.Ok;
        }

        /// <summary>
        /// Important:NotifyChanged
        /// DESCR HARTAppearances.xls:Class IView
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // The central dispatcher for item changes. It looks up the item by handle, returns Ok
            // early for read-only notifications, and branches on the item name. Some cases mirror
            // values into display items, some update state and raise events, and the
            // transmitter-type case chooses sequences. Unknown names go to
            // DefaultSequenceRecordHandle. Any exception is logged through ErrorMessage and turned
            // into Error.
            try
            {
                // Without the item wrapper no handle can be resolved, so the frame gets Error
                // instead of an exception.
                if (_objDtgItems == null)
                    return ViewResult.Error;

                // Each case below uses its own float and string pair. The float is filled by
                // GetItemCurrentFloatValue, and the string holds its rounded text.
                float flVolFlow = 0;
                string strVolFlowLPM;
                float flMassFlow = 0;
                string strMassFlowLPM;
                float flVolFlowLPM = 0;
                string strVolFlowLPMLimit;
                float flMassFlowLPM = 0;
                string strMassFlowLPMLimit;
                float flMassVolOutput = 0;
                string strMassVolOutputLimit;
                float flMassVolOutput1 = 0;
                string strMassVolOutput1Limit;
                float flCurrOutputData = 0;
                string strCurrOutputData;
                float flPulseData = 0;
                string strPulseData;
                float flDODO1 = 0;
                string strDODO1Data;
                float flPW = 0;
                string strPWData;
                float flREINIT = 0;
                string strREINITData;
                float flPULSEPWR = 0;
                string strPULSEPWRData;
                float flPULSEFACDIV = 0;
                string strPULSEFACDIVData;
                float flPF = 0;
                string strPFData;
                float flFREQ = 0;
                string strFREQData;
                float flDODO2 = 0;
                string strDODO2Data;
                float flDODO3 = 0;
                string strDODO3Data;

                //Action based on changed item.
                var objSvItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null)
                    return ViewResult.Error;

                // The value is read once and passed to the handlers that need the raw object. The
                // float cases read their values again in typed form.
                object objValue = _objDtgItems.GetItemCurrentValue(objSvItem.ItemName);
                // Read-only notifications return here, so they reach neither the switch nor the
                // group-5 notification after it.
                if ((lStateInfo & (int)DtgStateFlag.DTG_STATE_READONLY) != 0) return ViewResult.Ok;
                switch (objSvItem.ItemName)
                {
                    case ("&&private_Fdt&&Locked"):
                        FDTLockUpdate(objValue);
                        break;
                    case ("TAG"):
                        // Tag and descriptor updates are delegated to MethodHelper with the state
                        // flags, which decide how the value is copied.
                        MethodHelper.UpdateSVDTag(lStateInfo, _objDtgItems, _objCurrentCulture, _objAppletItemManager);
                        break;
                    case ("&&private&&CountryCode"):
                        UpdateCountryCode(objValue);
                        break;
                    case ("&&private_PM&&TagName"):
                        MethodHelper.UpdateAppletItemTagName(lStateInfo, _objDtgItems, _objCurrentCulture, _objAppletItemManager);
                        break;
                    case ("descriptor"):
                        MethodHelper.UpdateDescriptor(lStateInfo, _objDtgItems, _objCurrentCulture, _objAppletItemManager);
                        break;
                    case ("univCmdRev"):
                        // Convert.ToInt32 rounds a fractional double to the nearest even integer,
                        // so 7.0 stays 7 and 6.5 becomes 6.
                        int intData = Convert.ToInt32(objValue, _objCurrentCulture.NumberFormat);
                        intHARTSupported = intData;
                        break;
                    case ("&&private_PM&&Descriptor"):
                        MethodHelper.UpdateAppletItemDescriptor(lStateInfo, _objDtgItems, _objCurrentCulture, _objAppletItemManager);
                        break;
                    case ("&&private&&UserLevel"):
                        if (_objCurrentCulture != null)
                        {
                            // The level arrives as a number and is cast through int to SV4USER, so
                            // 2.0 becomes (SV4USER)2. The event is raised after the field is
                            // updated, so subscribers already read the new level.
                            double dUserLevel = Convert.ToDouble(objValue, _objCurrentCulture);
                            _objUserLevel = (SV4USER)(int)dUserLevel;
                            if (UserLevelUpdate != null)
                                UserLevelUpdate(this, new CustomEventArgs());
                        }
                        break;
                    // A change to either identification item rebuilds the displayed device id from
                    // mfrDeviceType alone.
                    case ("mfrId"):
                    case ("mfrDeviceType"):
                        UpdateDeviceID();
                        break;
                    case ("PhysicalBlockFEB_applicationVersionHMI"):
                        break;
                    case ("&&Menu_State&&Connect"):
                        // Reads the non-shadow menu state directly. Once the Is_active bit is set,
                        // sequences and records are registered; the one-time guard makes later
                        // activations do nothing.
                        int intConnectValue = GetUIntObjectValue("&&Menu_State&&Connect", false);
                        if ((intConnectValue & (int)MenuStatusMasks.Is_active) != 0)
                        {
                            RegisterSequencesAndRecords();
                        }
                        break;
                    case ("&&private&&Connect"):
                        // Recomputes the connection state and the menus that depend on it each
                        // time the private connect item changes.
                        SetConnectionStateMenus();                        
                        break;
                    case ("FrontendCalcs_MassFlowValuesRangeInUserUnit_max"):
                        // The range maxima and minima are rounded to one decimal and written as
                        // text in the current culture. For example, 1234.56 becomes "1234.6" under
                        // en-US and "1234,6" under a culture with a decimal comma.
                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_MassFlowValuesRangeInUserUnit_max", ref flVolFlow);
                        strVolFlowLPM = Convert.ToString(Math.Round(flVolFlow, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_0_Dummy", strVolFlowLPM, DataType.String);
                        break;
                    case ("FrontendCalcs_MassFlowValuesRangeInUserUnit_max_forTrend"):
                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_MassFlowValuesRangeInUserUnit_max_forTrend", ref flMassFlow);
                        // The trend minimum is the negated maximum, which keeps the trend scale
                        // symmetric; a maximum of 50 gives a minimum of -50.
                        Helper.PutItemValue("FrontendCalcs_MassFlowValuesRangeInUserUnit_min_forTrend", ((-1) * flMassFlow), DataType.Float);
                        break;
                    case ("FrontendCalcs_VolFlowValuesRangeInUserUnit_max_forTrend"):
                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_VolFlowValuesRangeInUserUnit_max_forTrend", ref flMassFlowLPM);
                        Helper.PutItemValue("FrontendCalcs_VolFlowValuesRangeInUserUnit_min_forTrend", ((-1) * flMassFlowLPM), DataType.Float);
                        break;
                    case ("FrontendCalcs_MassFlowValuesRangeInUserUnit_min"):
                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_MassFlowValuesRangeInUserUnit_min", ref flVolFlowLPM);
                        strVolFlowLPMLimit = Convert.ToString(Math.Round(flVolFlowLPM, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_1_Dummy", strVolFlowLPMLimit, DataType.String);
                        break;
                    case ("FrontendCalcs_VolFlowValuesRangeInUserUnit_max"):
                        // This case writes both the text for the display item and the negated
                        // value into the volume-flow minimum item.
                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_VolFlowValuesRangeInUserUnit_max", ref flMassFlowLPM);
                        strMassFlowLPMLimit = Convert.ToString(Math.Round(flMassFlowLPM, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_2_Dummy", strMassFlowLPMLimit, DataType.String);
                        Helper.PutItemValue("FrontendCalcs_VolFlowValuesRangeInUserUnit_min", ((-1) * flMassFlowLPM), DataType.Float);
                        break;
                    // The alarm-current and pulse cases round and format in the same way. Current
                    // outputs 2 and 3 write to their own display items, ending in CO2 and CO3.
                    case ("CurrentOutput_currOut1_LowAlarmCurrent"):
                        _objDtgItems.GetItemCurrentFloatValue("CurrentOutput_currOut1_LowAlarmCurrent", ref flMassVolOutput);
                        strMassVolOutputLimit = Convert.ToString(Math.Round(flMassVolOutput, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_3_Dummy", strMassVolOutputLimit, DataType.String);
                        break;
                    case ("CurrentOutput_currOut1HighAlarmCurrent"):
                        _objDtgItems.GetItemCurrentFloatValue("CurrentOutput_currOut1HighAlarmCurrent", ref flMassVolOutput1);
                        strMassVolOutput1Limit = Convert.ToString(Math.Round(flMassVolOutput1, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_4_Dummy", strMassVolOutput1Limit, DataType.String);
                        break;
                    case ("DigitalOutput_DO1_PulseFactor_MIN"):
                        _objDtgItems.GetItemCurrentFloatValue("DigitalOutput_DO1_PulseFactor_MIN", ref flCurrOutputData);
                        strCurrOutputData = Convert.ToString(Math.Round(flCurrOutputData, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_5_Dummy", strCurrOutputData, DataType.String);
                        break;
                    case ("DigitalOutput_DO1_PulseWidth_MIN"):
                        _objDtgItems.GetItemCurrentFloatValue("DigitalOutput_DO1_PulseWidth_MIN", ref flPulseData);
                        strPulseData = Convert.ToString(Math.Round(flPulseData, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_6_Dummy", strPulseData, DataType.String);
                        break;
                    case ("FrontendCalcs_QmMaxDN_value"):
                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_QmMaxDN_value", ref flDODO1);
                        strDODO1Data = Convert.ToString(Math.Round(flDODO1, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_7_Dummy", strDODO1Data, DataType.String);
                        break;
                    case ("FrontendCalcs_QvMaxDN_value"):
                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_QvMaxDN_value", ref flPW);
                        strPWData = Convert.ToString(Math.Round(flPW, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_8_Dummy", strPWData, DataType.String);
                        break;
                    case ("FrontendCalcs_QmMax1_value"):
                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_QmMax1_value", ref flREINIT);
                        strREINITData = Convert.ToString(Math.Round(flREINIT, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_9_Dummy", strREINITData, DataType.String);
                        break;
                    case ("FrontendCalcs_QmMax2_value"):
                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_QmMax2_value", ref flPULSEPWR);
                        strPULSEPWRData = Convert.ToString(Math.Round(flPULSEPWR, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_10_Dummy", strPULSEPWRData, DataType.String);
                        break;
                    case ("FrontendCalcs_VolFlowValuesRangeInUserUnit_min"):
                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_VolFlowValuesRangeInUserUnit_min", ref flPULSEFACDIV);
                        strPULSEFACDIVData = Convert.ToString(Math.Round(flPULSEFACDIV, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_11_Dummy", strPULSEFACDIVData, DataType.String);
                        break;
                    case ("CurrentOutput_currOut2_LowAlarmCurrent"):
                        _objDtgItems.GetItemCurrentFloatValue("CurrentOutput_currOut2_LowAlarmCurrent", ref flPF);
                        strPFData = Convert.ToString(Math.Round(flPF, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_3_DummyCO2", strPFData, DataType.String);
                        break;
                    case ("CurrentOutput_currOut2HighAlarmCurrent"):
                        _objDtgItems.GetItemCurrentFloatValue("CurrentOutput_currOut2HighAlarmCurrent", ref flFREQ);
                        strFREQData = Convert.ToString(Math.Round(flFREQ, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_4_DummyCO2", strFREQData, DataType.String);
                        break;
                    case ("CurrentOutput_currOut3_LowAlarmCurrent"):
                        _objDtgItems.GetItemCurrentFloatValue("CurrentOutput_currOut3_LowAlarmCurrent", ref flDODO2);
                        strDODO2Data = Convert.ToString(Math.Round(flDODO2, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_3_DummyCO3", strDODO2Data, DataType.String);
                        break;
                    case ("CurrentOutput_currOut3HighAlarmCurrent"):
                        _objDtgItems.GetItemCurrentFloatValue("CurrentOutput_currOut3HighAlarmCurrent", ref flDODO3);
                        strDODO3Data = Convert.ToString(Math.Round(flDODO3, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_4_DummyCO3", strDODO3Data, DataType.String);
                        break;
                    case ("PhysicalBlockFEB_transmType"):
                        // Internal notifications of the transmitter type return before the type is
                        // evaluated and before the group-5 check.
                        if ((lStateInfo & (int)DtgStateFlag.DTG_STATE_INTERNAL) != 0)
                            return ViewResult.Ok;

                        // Reads the shadow value. Codes 4, 5 and 6 select MINT_VERSION, and every
                        // other code selects NON_MINT_VERSION, including -1, which
                        // GetUIntObjectValue returns when the handle lookup fails.
                        int intTransmitterType = GetUIntObjectValue("PhysicalBlockFEB_transmType", true);
                        if (intTransmitterType == 4 || intTransmitterType == 5 || intTransmitterType == 6)
                            transmitterTypeValue = TransmitterType.MINT_VERSION;
                        else
                            transmitterTypeValue = TransmitterType.NON_MINT_VERSION;

                        // The print layout file follows the transmitter type. The
                        // &&private&&PRINT_FILE item was registered in SetAppletItemManagRef so
                        // that it can be written here.
                        if (TransmitterTypeValue == TransmitterType.MINT_VERSION)
                            _objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM MAG_IF HART Print LCV.xml");
                        else
                            _objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM MAG_IF HART Print.xml");

                        // Only codes 3 to 7 have names; any other code leaves the static xmtrType
                        // as it was.
                        switch (intTransmitterType)
                        {
                            case 3:
                                xmtrType = "FExx32 Remote";
                                break;
                            case 4:
                                xmtrType = "FEx100";
                                break;
                            case 5:
                                xmtrType = "FExx1x";
                                break;
                            case 6:
                                xmtrType = "FExx1x DI";
                                break;
                            case 7:
                                xmtrType = "FExx31 Integral";
                                break;
                        }

                        // From now on Do starts sequences directly. After that the
                        // transmitter-type item registered in SetAppletItemManagRef is
                        // unregistered.
                        blnTransmitterTypeUpdated = true;
                        RegUnRegTransmitterType(false);

                        // Serves a full request that Do left pending, with the sequence name that
                        // fits the type read above. The flag is cleared first, so a later
                        // notification does not start the sequence again.
                        if (blnFullDownloadRequest)
                        {
                            blnFullDownloadRequest = false;
                            if (transmitterTypeValue == TransmitterType.MINT_VERSION)
                                _objDtgItems.ForceSequence("Download_FCX1xx_Version");
                            else
                                _objDtgItems.ForceSequence("Download");
                        }
                        else if (blnFullUploadRequest)
                        {
                            // Upload is started here with StartSequence on the item wrapper,
                            // whereas Do forces it with ForceSequence once the type is known.
                            blnFullUploadRequest = false;
                            if (transmitterTypeValue == TransmitterType.MINT_VERSION)
                                _objDtgItems.StartSequence("Upload_FCX1xx_Version");
                            else
                                _objDtgItems.StartSequence("Upload");
                        }
                        break;
                    default:
                        // Items with no case of their own are passed on as sequence or record
                        // items according to their item type.
                        DefaultSequenceRecordHandle(objSvItem, objValue, lStateInfo, bShadowValue);
                        break;
                }

                // Only non-internal changes to items of group handle 5 make the frame refresh its
                // item list, with the list type set in the constructor.
                if ((lStateInfo & (int)DtgStateFlag.DTG_STATE_INTERNAL) == 0)
                {
                    if (objSvItem.GroupHandle == 5)
                    {
                        if (_objFDTManagerCallback != null)
                            _objFDTManagerCallback.OnItemListChanged(_enumType);
                    }
                }
                return ViewResult.Ok;
            }
            catch (NullReferenceException oEx)
            {
                return ErrorMessage(oEx.Message);
            }
            catch (InvalidCastException iEx)
            {
                return ErrorMessage(iEx.Message);
            }
            catch (OverflowException ovEx)
            {
                return ErrorMessage(ovEx.Message);
            }
            catch (FormatException fEx)
            {
                return ErrorMessage(fEx.Message);
            }
            catch (ArgumentOutOfRangeException aEx)
            {
                // Every catch logs through ErrorMessage and returns Error.
                // ArgumentOutOfRangeException must come before ArgumentException, because C# does
                // not allow a base-type catch ahead of a catch for a type derived from it.
                return ErrorMessage(aEx.Message);
            }
            catch (ArgumentException aEx)
            {
                return ErrorMessage(aEx.Message);
            }
            catch (Exception ex)
            {
                return ErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Initializes the view once the frame supplies the applet item manager. It builds the item
        /// wrapper and managers, registers the transmitter-type item, menus and private items, sets
        /// the connect state before the menus that depend on it, and registers the identification
        /// and DTM items. It then publishes itself to Helper and loads response codes. Either
        /// registration failing makes the result Error, but setup still continues.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The manager is shared through this field and MethodHelper, and the item wrapper
                // is created over it for this view handle.
                _objAppletItemManager = clsAppletItemManager;
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                MethodHelper.AppletItemManager = clsAppletItemManager;

                if (_objDtgItems == null)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to retrieve any items using DTGSVItems ");
                    _objDebugger.DTGDebugMessage("  record start alwaysview", Severity.error, "!");
                    return ViewResult.Ok;
                }

                // All three managers wrap the same item wrapper, so registrations made through one
                // are seen by the others.
                _objMenuManager = new DTGMenuManager(_objDtgItems);
                _objRecordManager = new DTGRecordManager(_objDtgItems);
                _objSequenceManager = new DTGSequenceManager(_objDtgItems);
                // The flag is set first; the registration that follows lets NotifyChanged receive
                // the transmitter type.
                _blnTranstypeRegistered = true;
                RegUnRegTransmitterType(true);

                MethodHelper.RegisterMenus(_objMenuManager, _objDtgItems);
                MethodHelper.RegisterPrivAppletItem(_objDtgItems);

              
                // Connect state first, then menus: SetConnectionStateMenus reads the connection
                // flag that SetConnectState has just updated by reference.
                MethodHelper.SetConnectState(_objDtgItems, ref _blnIsConnected, _objCurrentCulture);
                MethodHelper.SetConnectionStateMenus(_objMenuManager, _objDtgItems, ref _blnIsConnected, _objCurrentCulture);

                ViewResult vRet;
                bool status = true;
                // Each registration runs even when the one before it fails, and any failure turns
                // the result into Error.
                if (!MethodHelper.RegisterIdentifySvdObjects(_objDtgItems))
                    status = false;

                if (!MethodHelper.RegisterDTMSvdobjects(_objDtgItems))
                    status = false;

                if (status)
                    vRet = ViewResult.Ok;
                else
                    vRet = ViewResult.Error;

                // Other code reaches this view through the static Helper from here on.
                Helper.AlwaysView = this;
               
                // The path to the help file is the installation root followed by the file name
                // from the items. ResponseCodesReader gets this view as a second argument.
                string strHelpFileName = _objDlg.GetInstallationRoot + _objDtgItems.FetchHelpFileName();              
                _objResCodeReader = new ResponseCodesReader(strHelpFileName, this);

                #region For Print

                // Registered so that the transmitter-type case of NotifyChanged can write the
                // print layout file name.
                _objDtgItems.Register(DataTypeId.TYPE_ASCII, "&&private&&PRINT_FILE", false, DTGSVItemType.general_svd_item);
                #endregion For Print

                _objDebugger.DTGDebugMessage("  record END SETAPP alwaysview", Severity.error, "!");
                return vRet;
            }
            catch (NullReferenceException objNullRefEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Exception Occured in IView.SetAppletItemManagRef :" + objNullRefEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Stack Trace :" + objNullRefEx.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception objEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Exception Occured in IView.SetAppletItemManagRef :" + objEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Stack Trace :" + objEx.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Used
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            // Showing needs no work in this view.
            return ViewResult.Ok;
        }

        #endregion IView Methods

        #region Private Methods

        /// <summary>
        /// Creation of record handler class without a HART command class
        /// </summary>
        private void CreateComponents()
        {
            // Builds a RecordMgr over the record and sequence managers and relays its abort
            // requests through recordMgr_OnAbortSequence.
            _objDebugger.DTGDebugMessage("  record satrt", Severity.error, "CreateComponents!");
            RecordMgr objRecMgr = new RecordMgr(_objRecordManager,_objSequenceManager, this, _objAppletItemManager);
            objRecMgr.OnAbortSequence += new EventHandler<AbortSeqEventArgs>(recordMgr_OnAbortSequence);
            objRecMgr.Register();              
        }

        /// <summary>
        /// Converts an integer collection to a string. Ex: FrontendCalcs_TagName.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string ConvertToString(IEnumerable<int> value)
        {
            // Turns each int into one UTF-16 character, so {84, 65, 71} becomes "TAG".
            // Convert.ToChar throws OverflowException for values outside 0 to 65535, and an empty
            // input gives an empty string.
            StringBuilder strResult = new StringBuilder();
            foreach (var item in value)
            {
                strResult.Append(Convert.ToChar(item).ToString(CultureInfo.InvariantCulture));
            }
            return strResult.ToString();
        }

        #endregion Private Methods

        #region PrivateMethods

        /// <summary>
        ///
        /// ErrorMessage Function
        /// </summary>
        /// <param name="errMessage"></param>
        /// <returns></returns>
        private ViewResult ErrorMessage(String errMessage)
        {
            // Called only by the catches of NotifyChanged, so the prefix names that method. It
            // always returns Error.
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Exception Occured in IView.NotifyChanged :" + errMessage);
            return ViewResult.Error;
        }

        /// <summary>
        /// Updates the connect state and the connection dependent menus
        /// </summary>
        private void SetConnectionStateMenus()
        {
            // MethodHelper updates _blnIsConnected by reference before the menus are set, so the
            // menus reflect the new state.
            MethodHelper.SetConnectState(_objDtgItems, ref _blnIsConnected, _objCurrentCulture);
            MethodHelper.SetConnectionStateMenus(_objMenuManager, _objDtgItems, ref _blnIsConnected, _objCurrentCulture);
            if (_blnIsConnected)
            {
                // Operator and Observer lose the active bit of the firmware update menu; a state
                // of 3.0 is written back as 1. The cast expects the item to hold a boxed double,
                // and any other type throws InvalidCastException.
                if (_objUserLevel == SV4USER.Operator || _objUserLevel == SV4USER.Observer)
                {
                    double dFirmwareUpdate = (double)_objDtgItems.GetItemCurrentValue("&&Menu_State&&FirmwareUpdate");
                    if (((int)dFirmwareUpdate & (int)MenuStatusMasks.Is_active) != 0)
                    {
                        dFirmwareUpdate = (int)dFirmwareUpdate & ~(int)MenuStatusMasks.Is_active;
                        _objDtgItems.PutItemValue("&&Menu_State&&FirmwareUpdate", dFirmwareUpdate);
                    }
                }
                // Sets the connected flag again and marks the transmitter-type item as registered
                // after a successful connect.
                _blnIsConnected = true;
                _blnTranstypeRegistered = true;
            }
            else
            {
                _blnIsConnected = false;
            }
        }

        /// <summary>
        /// Passes the change of a sequence or record item to its owner
        /// </summary>
        private void DefaultSequenceRecordHandle(DTGSVItem objSvItem, object objValue, int lStateInfo, bool bShadowValue)
        {
            // Sequence items make their sequence the current one and let it handle the change.
            // Record items set Helper.CurrentRecordName before their record handles the change.
            // Items of any other type are ignored.
            switch (objSvItem.ItemType)
            {
                case DTGSVItemType.sequence_svd_item:
                    // This assignment decides which sequence SeqSequenceStateChanged,
                    // AbortSequence and Abort will act on. It is replaced even when the lookup
                    // returns null.
                    _objCurrentSequence = _objSequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                    if (_objCurrentSequence != null)
                    {
                        _currentSequenceName = _objCurrentSequence.Identifier;
                        _objCurrentSequence.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                    }
                    break;
                case DTGSVItemType.record_svd_item:
                    DTGRecord objRecord = _objRecordManager.GetRecordByIdentifier(objSvItem.ItemName);
                    if (objRecord != null)
                    {
                        // Set before RaiseEvent because DoRecordAction, which may run from that
                        // event, compares Helper.CurrentRecordName against special record names.
                        Helper.CurrentRecordName = objRecord.Identifier;
                        objRecord.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                    }
                    break;
            }
        }

        /// <summary>
        /// UpdateDeviceID Function
        /// </summary>
        private void UpdateDeviceID()
        {
            int intValue = Convert.ToInt32(_objDtgItems.GetItemCurrentValue("mfrDeviceType"), _objCurrentCulture.NumberFormat);
            // The device type is shown in hexadecimal with a 0x prefix; 45, for example, becomes
            // "0x2D".
            _objDtgItems.PutItemValue("DEVICE_ID_DISPLAY", "0x" + intValue.ToString("X", _objCurrentCulture));
            _objDtgItems.GetItemCurrentValue("DEVICE_ID_DISPLAY", false);
        }

        /// <summary>
        /// UpdateCountryCode Function
        /// </summary>
        /// <param name="objValue"></param>
        private void UpdateCountryCode(object objValue)
        {
            // The value is converted to double and then to int, and used as a culture identifier
            // for both the resource server and CultureInfo. An unknown identifier makes
            // CultureInfo throw an ArgumentException subtype after the code has already been
            // stored and passed to the server; NotifyChanged then returns Error.
            double dCountryCode = Convert.ToDouble(objValue, _objCurrentCulture.NumberFormat);
            int intCountryCode = Convert.ToInt32(dCountryCode, _objCurrentCulture.NumberFormat);
            if (_intCountrycode != intCountryCode)
            {
                _intCountrycode = intCountryCode;
                _objResourseServer.SetCulture(_intCountrycode);
                _objCurrentCulture = new CultureInfo(_intCountrycode);
                // CultureChanged checks for subscribers again and raises OnCultureChanged with new
                // arguments.
                if (OnCultureChanged != null)
                {
                    CultureChanged(this, new CultureArgsEventArgs());
                }
            }
        }

        /// <summary>
        /// Fetch silicon version number
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        private string GetDeviceRevision(int version)
        {
            // The version goes to hexadecimal, padded to 7 digits, and split 3/2/2. Each part is
            // parsed back and printed in decimal with dots between the parts. 0x10203 gives
            // "0010203", split into 1, 2 and 3, which becomes "001.02.03". A first part above 999,
            // such as 0x3E8, prints 4 digits, so the dots no longer fall between the parts.
            string tempValue = Convert.ToString(version, 16);
            tempValue = tempValue.PadLeft(7, '0');
            string firmwarePortion = System.Convert.ToInt32(tempValue.Substring(0, 3), 16).ToString(_objCurrentCulture).PadLeft(3, '0');
            string hardwarePortion = System.Convert.ToInt32(tempValue.Substring(3, 2), 16).ToString(_objCurrentCulture).PadLeft(2, '0');
            string protocolPortion = System.Convert.ToInt32(tempValue.Substring(5, 2), 16).ToString(_objCurrentCulture).PadLeft(2, '0');
            tempValue = firmwarePortion + hardwarePortion + protocolPortion;
            tempValue = tempValue.Insert(3, ".").Insert(6, ".");
            return tempValue;
        }

        /// <summary>
        ///
        /// FDTLockUpdate(object objValue)
        /// </summary>
        /// <param name="objValue"></param>
        private void FDTLockUpdate(object objValue)
        {
            // Raises FDTLockStatus only on a change, with 1 for locked and 0 for unlocked.
            // Convert.ToBoolean throws FormatException for text other than true or false, and
            // NotifyChanged catches it.
            bool blnFDTLockState = Convert.ToBoolean(objValue, _objCurrentCulture);
            if (_blnFDTLock != blnFDTLockState)
            {
                _blnFDTLock = blnFDTLockState;
                if (_blnFDTLock)
                {
                    if (FDTLockStatus != null)
                        FDTLockStatus(this, new CustomEventArgs(1));
                }
                else
                {
                    if (FDTLockStatus != null)
                        FDTLockStatus(this, new CustomEventArgs(0));
                }
            }
        }

        /// <summary>
        /// Fetch Uint value of the item
        /// </summary>
        /// <param name="objectName"></param>
        /// <returns></returns>
        private int GetUIntObjectValue(string objectName, bool shadow)
        {
            // Returns -1 when the handle lookup fails or throws NullReferenceException, for
            // example before the applet item manager is set. Failures are logged and never thrown,
            // so callers must treat -1 as a value that could not be read.
            int result = -1;

            GeneralCodes gRet;
            try 
            {

                int itemHandle;

                gRet = _objAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (gRet != GeneralCodes.OK) //If failed to get the ItemHandle
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to get the Item Handle for " + objectName);
                else 
                {
                    //Get response code from ACR
                    gRet = _objAppletItemManager.GetUInt(itemHandle, ref result, shadow);
                    if (gRet != GeneralCodes.OK) 
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to update the value for " + objectName);
                }
                return result;
            }
            catch (NullReferenceException objnull)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.error, objnull.Message + "           " + objnull.StackTrace);
                return result;
            }
        }

        /// <summary>
        /// Fetch FloatValue of the item
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="result"></param>
        private float GetFloatObjectValue(string objectName, bool shadow)
        {
            // Same pattern as GetUIntObjectValue, with -1 returned when the handle lookup fails
            // and a shadow flag passed on to GetFloat.
            float result = -1;
            GeneralCodes gRet;
            try
            {
                int itemHandle;
                gRet = _objAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (gRet != GeneralCodes.OK) //If failed to get the ItemHandle
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    gRet = _objAppletItemManager.GetFloat(itemHandle, ref result, shadow);

                    //get the response code from ACR
                    if (gRet != GeneralCodes.OK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to update the value for " + objectName);
                }
                return result;
            }
            catch (NullReferenceException objnull)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.error, objnull.Message + "           " + objnull.StackTrace);
                return result;
            }
        }

        /// <summary>
        /// Fetch double value of the needed item.
        /// </summary>
        /// <param name="objectName"></param>
        /// <returns></returns>
        private float GetDoubleObjectValue(string objectName, bool shadow)
        {
            float result = 0;
            int intValue = -1;
            double dRetVal = -1;

            GeneralCodes gRet = (GeneralCodes)HCFStatusCodes.FAILURE;
            try
            {
                gRet = _objAppletItemManager.GetItemHandle(objectName, out intValue);
                if (gRet != GeneralCodes.OK)
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    gRet = _objAppletItemManager.GetDouble(intValue, ref dRetVal, shadow);
                    if (gRet != GeneralCodes.OK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException objnull)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.error, objnull.Message + "           " + objnull.StackTrace);
                return result;
            }
            return result;
        }

        /// <summary>
        /// Method to update value of the float type
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="value"></param>
        private void UpdateFloatSVDObject(string objectName, float value)
        {
            // Looks up the handle by name on each call and writes through fncPutFloatValue.
            // Failures are only logged.
            GeneralCodes gRet;
            try 
            {
                int itemHandle;
                gRet = _objAppletItemManager.GetItemHandle(objectName, out itemHandle);

                //If failed to get the ItemHandle
                if (gRet != GeneralCodes.OK)
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    gRet = _objAppletItemManager.fncPutFloatValue(itemHandle, value);
                    if (gRet != GeneralCodes.OK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException objnull)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.error, objnull.Message + "           " + objnull.StackTrace);
            }
        }

        /// <summary>
        /// UpdateDoubleSVDObject Function
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="value"></param>
        private void UpdateDoubleSVDObject(string objectName, float value)
        {
        }

        /// <summary>
        /// Method to update value of the Uint type
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="value"></param>
        private void UpdateUIntSVDObject(string objectName, Int32 value)
        {
            // Writes the non-shadow value (false). The completion handlers use this to copy a
            // value read with shadow true into the non-shadow item.
            GeneralCodes gRet;
            try
            {
                int itemHandle = -1;
                gRet = _objAppletItemManager.GetItemHandle(objectName, out itemHandle);

                //If failed to get the ItemHandle
                if (gRet != GeneralCodes.OK)
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    gRet = _objAppletItemManager.PutUIntValue(itemHandle, value, false);
                    if (gRet != GeneralCodes.OK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException objnull)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.error, objnull.Message + "           " + objnull.StackTrace);
            }
        }

        /// <summary>
        /// Method to fetch value of the float type
        /// </summary>
        /// <param name="objectName"></param>
        /// <returns></returns>
        private float GetFloatObjectValue(string objectName)
        {
            // Overload without a shadow flag, reading through fncGetFloatValue and logging under
            // its own component name.
            float result = -1;
            GeneralCodes gRet;
            try
            {
                int itemHandle;
                gRet = _objAppletItemManager.GetItemHandle(objectName, out itemHandle);
                if (gRet != GeneralCodes.OK) //If failed to get the ItemHandle
                    _objDebugger.DTGDebugMessage("Always View", Severity.error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    gRet = _objAppletItemManager.fncGetFloatValue(itemHandle, ref result);

                    //get the response code from ACR
                    if (gRet != GeneralCodes.OK)
                        _objDebugger.DTGDebugMessage("Always View", Severity.error, "Failed to update the value for " + objectName);
                }
                return result;
            }
            catch (NullReferenceException objnull)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.error, objnull.Message + "           " + objnull.StackTrace);
                return result;
            }
        }

        /// <summary>
        /// Registering sequences and records
        /// </summary>
        private void RegisterSequencesAndRecords()
        {
            // Runs once per instance. Sequences are registered before their events are attached;
            // all records are registered, the two cyclic ones are removed, and only then do the
            // records get the state handler.
            if (_blnSeqRecRegistered) 
                return;

            if (_objSequenceManager != null)
            {
                RegisterSequences();
                //Register These events, because Some of the events are fired for
                //Internal handling
                RegisterSequenceEvents();
            }

            if (_objRecordManager != null)
            {
                _objRecordManager.RegisterAllRecords();

                // Must run before RegisterRecordEvents, which attaches to whatever
                // FetchAllRegisteredRecords returns, so the removed records never get the handler.
                UnRegisterCyclicRecords();

                RegisterRecordEvents();

                DebugTrace.LogError("objRecordManager", "Records are registered");
            }
            // Set even when a manager was null, so a later activation of the connect menu does not
            // try again.
            _blnSeqRecRegistered = true;
        }


        /// <summary>
        /// You have to manually un_register the records and add the command here
        /// </summary>
        private void UnRegisterCyclicRecords()
        {
            // These record names stay outside the state handling in DoRecordAction.
            _objRecordManager.UnRegisterRecord("HART_COMMAND_013_Read_018_Write");
            _objRecordManager.UnRegisterRecord("HART_COMMAND_Diag_48_Read");
        }
        
       
        #region Register/Events

        /// <summary>
        /// Registers the state handler at all registered records
        /// </summary>
        private void RegisterRecordEvents()
        {
            // Logs when no record is registered; otherwise every registered record gets
            // RecRecordStateChanged. Calling this twice would add the handler twice, which the
            // one-time guard in RegisterSequencesAndRecords prevents.
            List<DTGRecord> lstRecords = _objRecordManager.FetchAllRegisteredRecords();

            if (lstRecords == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
            }
            else
            {
                foreach (DTGRecord objRecord in lstRecords)
                {
                    DebugTrace.LogError("RecordManager", objRecord.Identifier);
                    objRecord.RecordStateChanged += new EventHandler<RecordStateEventArgs>(RecRecordStateChanged);                
                }
            }
        }       

        /// <summary>
        /// Event Handler For Record State
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RecRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // The sender is cast to DTGRecord, so a sender of another type throws
            // InvalidCastException here, outside DoRecordAction's catch.
            DoRecordAction((DTGRecord)sender);
        }
        #endregion Register/Events

        #region record handling

        /// <summary>
        /// Decides the next record action from the record state and response codes. Failed requests
        /// cancel the current sequence and VERIFY the record. Successful ones are checked for a bad
        /// response and special record names, and known error codes ask the user what to do. Other
        /// codes, other states and exceptions all end with POST_EXECUTION, so the record always
        /// continues or is verified.
        /// </summary>
        private void DoRecordAction(DTGRecord objRecord)
        {
            if (objRecord == null)
                return;

            // The placeholder array is replaced by the record's codes. If the record returns fewer
            // than 3 codes, the index checks below throw, and the catch falls back to
            // POST_EXECUTION.
            int[] respCodes = new int[256];
            try
            {
                RecordState state = objRecord.FetchRecordState();
                respCodes = objRecord.GetRecordResponseCode();
                // The special-record tests and dialog texts below use Helper.CurrentRecordName,
                // set when the record item last changed, not this identifier.
                _strRecordName = objRecord.Identifier;
                DialogResult dRet = DialogResult.Ignore;
                switch (state)
                {
                    //for fail for read/write
                    case RecordState.READ_REQUEST_FAILED:
                    case RecordState.WRITE_REQUEST_FAILED:

                        // The current sequence is cancelled before the record is verified, so the
                        // sequence does not go on to its next step.
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.fatal, _strRecordName + "Read/Write request fail-Aborting sequence");
                        AbortSequence();

                        objRecord.DoAction(RecordState.VERIFY);

                        break;
                    //for success for read
                    case RecordState.READ_REQUEST_SUCCESS:
                    case RecordState.WRITE_REQUEST_SUCCESS:

                        // && binds tighter than ||. The test is true for codes {x, 0, 0} or for a
                        // second code of 255, and false for {x, 0, 5}.
                        if (respCodes[1] == 0 && respCodes[2] == 0 || respCodes[1] == 255)
                        {
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.fatal, _strRecordName + "Read/Write request response fail-Aborting sequence");
                            objRecord.DoAction(RecordState.VERIFY);
                        }
                        //For accesslevel command
                        else if (Helper.CurrentRecordName == "HARTACCESSLEVEL_WRITE")
                        {
                            // Subscribers get the raw second response code before the record moves
                            // on to post execution.
                            if (ServicePasswordStatus != null)
                                ServicePasswordStatus(this, new CustomEventArgs(respCodes[1]));
                            objRecord.DoAction(RecordState.POST_EXECUTION);
                        }
                        else if (Helper.CurrentRecordName == "Totalizer_totBatchLagCorrQuantity_READ_WRITE")
                        {
                            // This record always goes to post execution without a dialog.
                            objRecord.DoAction(RecordState.POST_EXECUTION);
                        }
                        //Show up the readGood and badMessage if there is no error in the response
                        else
                        {
                            // Each known error code shows an Abort/Retry/Ignore dialog with Ignore
                            // as the default button. Abort cancels the sequence and verifies the
                            // record, Retry does nothing to the record, and Ignore moves on to
                            // post execution. Any other dialog result leaves the record without an
                            // action.
                            if (respCodes[1] == (int)StatusCodes0to27.InvalidSelection)
                            {
                                // The response code is shown through a resource lookup keyed by
                                // its decimal text; code 32, for example, looks up "32".
                                dRet = _objDlg.DTGMessageBox("Response Message : Invalid selection"
                                     + "\n" + "Record Name : " + Helper.CurrentRecordName
                                     + "\n" + "Response Code : " + LoadResString(respCodes[1].ToString(_objCurrentCulture)),
                                    MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Asterisk,
                                    MessageBoxDefaultButton.Button3, MessageBoxOptions.DefaultDesktopOnly,
                                     "Response Code", "", 0, true, "");

                                if (dRet == DialogResult.Abort)
                                {
                                    AbortSequence();
                                    objRecord.DoAction(RecordState.VERIFY);
                                }
                                else if (dRet == DialogResult.Retry)
                                {
                                    objRecord.DoAction(RecordState.RECORD_FLAG_DONOTHING);
                                }
                                else if (dRet == DialogResult.Ignore)
                                {
                                    objRecord.DoAction(RecordState.POST_EXECUTION);
                                }
                            }
                            else if (respCodes[1] == (int)StatusCodes0to27.TooHighValue)
                            {
                                dRet = _objDlg.DTGMessageBox("Response Message : Entered value was too high"
                                     + "\n" + "Record Name : " + Helper.CurrentRecordName
                                     + "\n" + "Response Code : " + LoadResString(respCodes[1].ToString(_objCurrentCulture)),
                                    MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Asterisk,
                                    MessageBoxDefaultButton.Button3, MessageBoxOptions.DefaultDesktopOnly,
                                    "Response Code", "", 0, true, "");

                                if (dRet == DialogResult.Abort)
                                {
                                    AbortSequence();
                                    objRecord.DoAction(RecordState.VERIFY);
                                }
                                else if (dRet == DialogResult.Retry)
                                {
                                    objRecord.DoAction(RecordState.RECORD_FLAG_DONOTHING);
                                }
                                else if (dRet == DialogResult.Ignore)
                                {
                                    objRecord.DoAction(RecordState.POST_EXECUTION);
                                }
                            }
                            else if (respCodes[1] == (int)StatusCodes0to27.TooLowValue)
                            {
                                dRet = _objDlg.DTGMessageBox("Response Message : Entered value was too low"
                                     + "\n" + "Record Name : " + Helper.CurrentRecordName
                                     + "\n" + "Response Code : " + LoadResString(respCodes[1].ToString(_objCurrentCulture)),
                                    MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Asterisk,
                                    MessageBoxDefaultButton.Button3, MessageBoxOptions.DefaultDesktopOnly,
                                    "Response Code", "", 0, true, "");

                                if (dRet == DialogResult.Abort)
                                {
                                    AbortSequence();
                                    objRecord.DoAction(RecordState.VERIFY);
                                }
                                else if (dRet == DialogResult.Retry)
                                {
                                    objRecord.DoAction(RecordState.RECORD_FLAG_DONOTHING);
                                }
                                else if (dRet == DialogResult.Ignore)
                                {
                                    objRecord.DoAction(RecordState.POST_EXECUTION);
                                }
                            }
                            else if (respCodes[1] == (int)StatusCodes0to27.TooFewDataBytesReceived)
                            {
                                dRet = _objDlg.DTGMessageBox("Response Message : Too few data bytes received"
                                      + "\n" + "Record Name : " + Helper.CurrentRecordName
                                      + "\n" + "Response Code : " + LoadResString(respCodes[1].ToString(_objCurrentCulture)),
                                     MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Asterisk,
                                     MessageBoxDefaultButton.Button3, MessageBoxOptions.DefaultDesktopOnly,
                                     "Response Code", "", 0, true, "");

                                if (dRet == DialogResult.Abort)
                                {
                                    AbortSequence();
                                    objRecord.DoAction(RecordState.VERIFY);
                                }
                                else if (dRet == DialogResult.Retry)
                                {
                                    objRecord.DoAction(RecordState.RECORD_FLAG_DONOTHING);
                                }
                                else if (dRet == DialogResult.Ignore)
                                {
                                    objRecord.DoAction(RecordState.POST_EXECUTION);
                                }
                            }
                            else if (respCodes[1] == (int)StatusCodes0to27.DeviceSpecificCommandError)
                            {
                                dRet = _objDlg.DTGMessageBox("Response Message : Field device specific error"
                                   + "\n" + "Record Name : " + Helper.CurrentRecordName
                                   + "\n" + "Response Code : " + LoadResString(respCodes[1].ToString(_objCurrentCulture)),
                                  MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Asterisk,
                                  MessageBoxDefaultButton.Button3, MessageBoxOptions.DefaultDesktopOnly,
                                  "Response Code", "", 0, true, "");

                                if (dRet == DialogResult.Abort)
                                {
                                    AbortSequence();
                                    objRecord.DoAction(RecordState.VERIFY);
                                }
                                else if (dRet == DialogResult.Retry)
                                {
                                    objRecord.DoAction(RecordState.RECORD_FLAG_DONOTHING);
                                }
                                else if (dRet == DialogResult.Ignore)
                                {
                                    objRecord.DoAction(RecordState.POST_EXECUTION);
                                }
                            }
                            else if (respCodes[1] == (int)StatusCodes0to27.DeviceSetToWriteProtectedMode)
                            {
                                dRet = _objDlg.DTGMessageBox("Response Message : Device in write protect mode"
                                   + "\n" + "Record Name : " + Helper.CurrentRecordName
                                   + "\n" + "Response Code : " + LoadResString(respCodes[1].ToString(_objCurrentCulture)),
                                  MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Asterisk,
                                  MessageBoxDefaultButton.Button3, MessageBoxOptions.DefaultDesktopOnly,
                                  "Response Code", "", 0, true, "");

                                if (dRet == DialogResult.Abort)
                                {
                                    AbortSequence();
                                    objRecord.DoAction(RecordState.VERIFY);
                                }
                                else if (dRet == DialogResult.Retry)
                                {
                                    objRecord.DoAction(RecordState.RECORD_FLAG_DONOTHING);
                                }
                                else if (dRet == DialogResult.Ignore)
                                {
                                    objRecord.DoAction(RecordState.POST_EXECUTION);
                                }
                            }
                            else if (respCodes[1] == (int)StatusCodes0to27.AccessRestricted)
                            {
                                dRet = _objDlg.DTGMessageBox("Response Message : Access restricted"
                                  + "\n" + "Record Name : " + Helper.CurrentRecordName
                                  + "\n" + "Response Code : " + LoadResString(respCodes[1].ToString(_objCurrentCulture)),
                                 MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Asterisk,
                                 MessageBoxDefaultButton.Button3, MessageBoxOptions.DefaultDesktopOnly,
                                "Response Code", "", 0, true, "");

                                if (dRet == DialogResult.Abort)
                                {
                                    AbortSequence();
                                    objRecord.DoAction(RecordState.VERIFY);
                                }
                                else if (dRet == DialogResult.Retry)
                                {
                                    objRecord.DoAction(RecordState.RECORD_FLAG_DONOTHING);
                                }
                                else if (dRet == DialogResult.Ignore)
                                {
                                    objRecord.DoAction(RecordState.POST_EXECUTION);
                                }
                            }
                            else if (respCodes[1] == 32)
                            {
                                // Codes 32 and 64 are compared as literals rather than through
                                // StatusCodes0to27, and get the texts shown in their dialogs.
                                dRet = _objDlg.DTGMessageBox("Response Message : Busy"
                                  + "\n" + "Record Name : " + Helper.CurrentRecordName
                                  + "\n" + "Response Code : " + LoadResString(respCodes[1].ToString(_objCurrentCulture)),
                                 MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Asterisk,
                                 MessageBoxDefaultButton.Button3, MessageBoxOptions.DefaultDesktopOnly,
                                "Response Code", "", 0, true, "");

                                if (dRet == DialogResult.Abort)
                                {
                                    AbortSequence();
                                    objRecord.DoAction(RecordState.VERIFY);
                                }
                                else if (dRet == DialogResult.Retry)
                                {
                                    objRecord.DoAction(RecordState.RECORD_FLAG_DONOTHING);
                                }
                                else if (dRet == DialogResult.Ignore)
                                {
                                    objRecord.DoAction(RecordState.POST_EXECUTION);
                                }
                            }
                            else if (respCodes[1] == 64)
                            {
                                dRet = _objDlg.DTGMessageBox("Response Message : Command not implemented"
                                  + "\n" + "Record Name : " + Helper.CurrentRecordName
                                  + "\n" + "Response Code : " + LoadResString(respCodes[1].ToString(_objCurrentCulture)),
                                 MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Asterisk,
                                 MessageBoxDefaultButton.Button3, MessageBoxOptions.DefaultDesktopOnly,
                                "Response Code", "", 0, true, "");

                                if (dRet == DialogResult.Abort)
                                {
                                    AbortSequence();
                                    objRecord.DoAction(RecordState.VERIFY);
                                }
                                else if (dRet == DialogResult.Retry)
                                {
                                    objRecord.DoAction(RecordState.RECORD_FLAG_DONOTHING);
                                }
                                else if (dRet == DialogResult.Ignore)
                                {
                                    objRecord.DoAction(RecordState.POST_EXECUTION);
                                }
                            }
                            else
                                objRecord.DoAction(RecordState.POST_EXECUTION);
                        }
                        // Codes that match none of the branches go to post execution without a
                        // dialog, the same as the else branch above.
                        break;
                    default:
                        // Every record state other than the four request results goes straight to
                        // post execution.
                        objRecord.DoAction(RecordState.POST_EXECUTION);
                        break;
                } //switch
            }
            catch (Exception objEx)
            {
                // Any exception while handling the record still moves it to post execution, so a
                // record is not left without an action.
                DebugTrace.LogError(COMPONENT_NAME, objEx.Message + objEx.StackTrace);
                //Exit on a good note.
                objRecord.DoAction(RecordState.POST_EXECUTION);
            }
        }

        #endregion record handling

        #region sequence handling

        /// <summary>
        /// Registers all sequences of the device
        /// </summary>
        private void RegisterSequences()
        {
            // Each name registered here must match the identifiers that Do, NotifyChanged and
            // SeqSequenceStateChanged start or compare; a sequence missing from this list gets no
            // state handler.
            _objSequenceManager.RegisterSequence("Upload", 0);
            _objSequenceManager.RegisterSequence("Upload_FCX1xx_Version", 0);
            _objSequenceManager.RegisterSequence("Parameterize_Upload", 0);
            _objSequenceManager.RegisterSequence("Parameterize_Upload_FCX1xx_Version", 0);
            _objSequenceManager.RegisterSequence("Identify_Upload", 0);
            _objSequenceManager.RegisterSequence("EasySetup_Upload", 0);
            _objSequenceManager.RegisterSequence("Simulation_Upload", 0);
            _objSequenceManager.RegisterSequence("Simulation_Upload_FCX1xx_Version", 0);
            _objSequenceManager.RegisterSequence("SEQ_OPERATEUPLOAD", 0);
            _objSequenceManager.RegisterSequence("Upload_AdjustSetValues", 0);
            _objSequenceManager.RegisterSequence("Upload_AdjustSetValuesxmtr", 0);
            _objSequenceManager.RegisterSequence("Upload_EpdAdjustValues", 0);
            _objSequenceManager.RegisterSequence("Upload_GASBAdjustValues", 0);
            _objSequenceManager.RegisterSequence("Upload_TfeAdjustValues", 0);
            _objSequenceManager.RegisterSequence("Upload_NoiseCheckValues", 0);
            _objSequenceManager.RegisterSequence("Upload_FingerPrintValues", 0);
            _objSequenceManager.RegisterSequence("Download", 0);
            _objSequenceManager.RegisterSequence("Download_FCX1xx_Version", 0);
            _objSequenceManager.RegisterSequence("MaintenanceTimerReset", 0);
            _objSequenceManager.RegisterSequence("PresetMaintCycle", 0);
            _objSequenceManager.RegisterSequence("Parameterize_Download", 0);
            _objSequenceManager.RegisterSequence("Parameterize_Download_AllValues", 0);
            _objSequenceManager.RegisterSequence("Parameterize_Download_FCX1xx_Version", 0);
            _objSequenceManager.RegisterSequence("Parameterize_Download_AllValues_FEX51xFEX61x", 0);
            _objSequenceManager.RegisterSequence("EasySetup_Download", 0);
            _objSequenceManager.RegisterSequence("StartUserAdjust", 0);
            _objSequenceManager.RegisterSequence("StartUserAdjustxmtr", 0);
            _objSequenceManager.RegisterSequence("StartEpdAdjust", 0);
            _objSequenceManager.RegisterSequence("StartTfeAdjust", 0);
            _objSequenceManager.RegisterSequence("StartNoiseCheck", 0);
            _objSequenceManager.RegisterSequence("StartFingerPrinting", 0);
            _objSequenceManager.RegisterSequence("StartGASBAdjust", 0);
            _objSequenceManager.RegisterSequence("ReadDiagnosisSettings", 0);
            _objSequenceManager.RegisterSequence("EASYSETUP_QFLOWRATE_UNIT", 0);
            _objSequenceManager.RegisterSequence("EASYSETUP_MASSTOTALIZER_UNIT", 0);
            _objSequenceManager.RegisterSequence("EASYSETUP_VOLUMETOTALIZER_UNIT", 0);
            _objSequenceManager.RegisterSequence("EASYSETUP_PULSESPERUNIT", 0);
            _objSequenceManager.RegisterSequence("EASYSETUP_QV_UNIT", 0);
            _objSequenceManager.RegisterSequence("READPROGRESSTIMER", 0);
            _objSequenceManager.RegisterSequence("READPROGRESSTIMERXMTR", 0);
            _objSequenceManager.RegisterSequence("READTFEPROGRESSTIMER", 0);
            _objSequenceManager.RegisterSequence("READEPDPROGRESSTIMER", 0);
            _objSequenceManager.RegisterSequence("READNOISECHKPROGRESSTIMER", 0);
            _objSequenceManager.RegisterSequence("READFINGERPRINTPROGRESSTIMER", 0);
            _objSequenceManager.RegisterSequence("READGASBPROGRESSTIMER", 0);
            _objSequenceManager.RegisterSequence("DiagnosisUpload", 0);
            _objSequenceManager.RegisterSequence("VERIFICATIONUPLOADSEQUENCE", 0);
            _objSequenceManager.RegisterSequence("EASYSETUP_OUTPUTVALUE", 0);
            _objSequenceManager.RegisterSequence("SETTIMESTAMPDIAGHISTORY", 0);
            _objSequenceManager.RegisterSequence("READNOISECHECKRESULTS", 0);
            _objSequenceManager.RegisterSequence("READ_NOISECHECKRESULTS", 0);
            _objSequenceManager.RegisterSequence("READFPRESULTS", 0);
            _objSequenceManager.RegisterSequence("READ_FPRESULTS", 0);
            _objSequenceManager.RegisterSequence("WRITE_THRESHOLDEPD", 0);
            _objSequenceManager.RegisterSequence("READ_HISTORY", 0);
            _objSequenceManager.RegisterSequence("ReadEventBuffer", 0);
            _objSequenceManager.RegisterSequence("ReadDiagnosisSettings", 0);
            _objSequenceManager.RegisterSequence(Constants.SEQUENCE_NAMURCONFIGURATION_DOWNLOAD, 0);
            _objSequenceManager.RegisterSequence(Constants.WRITE_DIAG_MASKING, 0);
        }

        /// <summary>
        /// Registers the state handler at all registered sequences
        /// </summary>
        private void RegisterSequenceEvents()
        {
            // Logs when no sequence is registered; otherwise every registered sequence gets
            // SeqSequenceStateChanged.
            List<DTGSequence> lstSequences = _objSequenceManager.FetchAllRegisteredSequences();
            if (lstSequences == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.warning, "No Sequence is Registered");
            }
            else
            {
                foreach (DTGSequence objSequence in lstSequences)
                {
                    objSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(SeqSequenceStateChanged);
                }
            }
        }

        /// <summary>
        /// Removes the state handler from all registered sequences
        /// </summary>
        private void UnRegisterSequenceEvents()
        {
            // Removing works with a new delegate instance because C# delegates compare equal when
            // target and method match. DisposeInternal calls this first.
            List<DTGSequence> lstSequences = _objSequenceManager.FetchAllRegisteredSequences();
            if (lstSequences == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.warning, "No Sequence is Registered");
            }
            else
            {
                foreach (DTGSequence objSequence in lstSequences)
                {
                    objSequence.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(SeqSequenceStateChanged);
                }
            }
        }

        /// <summary>
        /// Event Handler For Sequence State
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SeqSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Tracks one sequence run through READ, WRITE, ADJUST and NEXT, and finishes on DONE.
            // An upload sends READ, then DONE; the read branch starts adjust, runs the handler for
            // the sequence, raises its event and releases the frame callback. A download sends
            // WRITE, then DONE; the write branch starts adjust, raises its event and releases the
            // callback. The handler always acts on the current sequence, never on the sender.
            Sequence seqState = e.SeqState;
            // Without a current sequence there is nothing to advance, so even the state flags
            // below stay unchanged.
            if (_objCurrentSequence == null)
                return;

            _objDebugger.DTGTraceMessage(_currentSequenceName, Severity.warning, "seq_SequenceStateChanged  " + seqState.ToString());
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.DONE:
                        // Cleared at the start of DONE, so the test of this flag later in the
                        // write branch always finds it false.
                        if (_blnDownloadAdjustActive)
                        {
                            _blnDownloadAdjustActive = false;
                        }
                        // A DONE with no READ or WRITE since the last DONE returns here, with no
                        // event or callback.
                        if (!blnReadWriteActive)
                            return;
                        blnReadWriteActive = false;

                        // NEXT clears blnReadSequence, so READ, then NEXT, then DONE takes the
                        // write branch and not the read branch.
                        if (blnReadSequence)
                        {
                            blnReadSequence = false;
                            // An ADJUST between READ and DONE sets _blnAdjustActive, and DONE then
                            // only clears that flag.
                            if (_blnReadActive && !_blnAdjustActive)
                            {
                                // Adjust is started for the finished sequence's identifier. A
                                // failure is only logged, and the handlers and events below still
                                // run.
                                GeneralCodes gRet = _objDtgItems.StartAdjust(_objCurrentSequence.Identifier);
                                if (gRet != GeneralCodes.OK)
                                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Failed to start Adjust for Parametrize_Upload. reason :" + gRet.ToString());
                                else
                                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.error, "Started Adjust for Parametrize_Upload Sequence");

                                if (_objCurrentSequence.Identifier == "Upload_AdjustSetValues")
                                    CallOperateAdjust();
                                if (_objCurrentSequence.Identifier == "Upload_EpdAdjustValues")
                                    CallEpdAdjust();
                                if (_objCurrentSequence.Identifier == "Upload_NoiseCheckValues")
                                    CallNoiseCheckAdjust();
                                if (_objCurrentSequence.Identifier == "Upload_GASBAdjustValues")
                                    CallGasBAdjust();
                                if (_objCurrentSequence.Identifier == "Upload_TfeAdjustValues")
                                    CallTfeAdjust();
                                if (_objCurrentSequence.Identifier == "Upload_FingerPrintValues")
                                    CallFingerPrintValuesAdjust();

                                if (_objCurrentSequence.Identifier == "READFPRESULTS")
                                {
                                    // The results are read without shadow and written back both
                                    // through the item wrapper and through the applet item
                                    // manager.
                                    int intFPResults = GetUIntObjectValue("PRIMARY_CALCS_FP_CustomerFPResults", false);
                                    _objDtgItems.PutItemValue("PRIMARY_CALCS_FP_CustomerFPResults", intFPResults);
                                    UpdateUIntSVDObject("PRIMARY_CALCS_FP_CustomerFPResults", intFPResults);
                                }
                                if (_objCurrentSequence.Identifier == "READNOISECHECKRESULTS")
                                {
                                    int intNoiseCheckResults = GetUIntObjectValue("PRIMARY_CALCS_NoiseCheckResults", false);
                                    _objDtgItems.PutItemValue("PRIMARY_CALCS_NoiseCheckResults", intNoiseCheckResults);
                                    UpdateUIntSVDObject("PRIMARY_CALCS_NoiseCheckResults", intNoiseCheckResults);
                                }

                                if (_objCurrentSequence.Identifier == "SEQ_OPERATEUPLOAD" && OperateUploadCompleted != null)
                                    OperateUploadCompleted(this, new CustomEventArgs());
                                // Raised only for Upload and Parameterize_Upload, not for their
                                // FCX1xx variants.
                                if ((_objCurrentSequence.Identifier == "Upload" || _objCurrentSequence.Identifier == "Parameterize_Upload") && FullorPartialUploadCompleted != null)
                                    FullorPartialUploadCompleted(this, new CustomEventArgs());
                                if (_objCurrentSequence.Identifier == "READPROGRESSTIMER" && ProgressBarReadCompleted != null)
                                    ProgressBarReadCompleted(this, new CustomEventArgs());
                                if (_objCurrentSequence.Identifier == "READGASBPROGRESSTIMER" && GasBProgressBarReadCompleted != null)
                                    GasBProgressBarReadCompleted(this, new CustomEventArgs());
                                if (_objCurrentSequence.Identifier == "READEPDPROGRESSTIMER" && EpdProgressBarRead_Completed != null)
                                    EpdProgressBarRead_Completed(this, new CustomEventArgs());
                                if (_objCurrentSequence.Identifier == "READTFEPROGRESSTIMER" && TfeProgressBarReadCompleted != null)
                                    TfeProgressBarReadCompleted(this, new CustomEventArgs());
                                if (_objCurrentSequence.Identifier == "READNOISECHKPROGRESSTIMER" && NoisechkProgBarReadCompleted != null)
                                    NoisechkProgBarReadCompleted(this, new CustomEventArgs());
                                if (_objCurrentSequence.Identifier == "READFINGERPRINTPROGRESSTIMER" && FingerPrint_ProgBarReadCompleted != null)
                                    FingerPrint_ProgBarReadCompleted(this, new CustomEventArgs());
                                if (_objCurrentSequence.Identifier == "READ_HISTORY" && HistoryReadCompleted != null)
                                    HistoryReadCompleted(this, null);
                                if (_objCurrentSequence.Identifier == "ReadEventBuffer" && EventHistoryReadCompleted != null)
                                    EventHistoryReadCompleted(this, null);
                                if (_objCurrentSequence.Identifier == "ReadDiagnosisSettings" && UpdateNamurConfig != null)
                                    UpdateNamurConfig(this, new LoadArchiveArgs());

                                // The upload variants that Do can request release the frame
                                // callback here. SendCallBack does nothing when no callback is
                                // stored.
                                if (_objCurrentSequence.Identifier == "Upload" || _objCurrentSequence.Identifier == "EasySetup_Upload" || _objCurrentSequence.Identifier == "Upload_FCX1xx_Version")
                                    SendCallBack();

                                // Cleared only after all the handlers and events, so they still
                                // run while the read counts as active.
                                _blnReadActive = false;
                            }
                            else if (_blnAdjustActive)
                            {
                                _blnAdjustActive = false;
                            }
                        }
                        else
                        {
                            // The write branch starts adjust without checking the result. The
                            // events below follow the identifier of the sequence.
                            _objDtgItems.StartAdjust(_objCurrentSequence.Identifier);

                            if (_objCurrentSequence.Identifier == "StartUserAdjust" && AdjustSetValueCompleted != null)
                                AdjustSetValueCompleted(this, new CustomEventArgs());
                            if (_objCurrentSequence.Identifier == "StartEpdAdjust" && EpdAdjust_Completed != null)
                                EpdAdjust_Completed(this, new CustomEventArgs());
                            if (_objCurrentSequence.Identifier == "StartTfeAdjust" && TfeAdjustCompleted != null)
                                TfeAdjustCompleted(this, new CustomEventArgs());
                            if (_objCurrentSequence.Identifier == "StartGASBAdjust" && GasBAdjustCompleted != null)
                                GasBAdjustCompleted(this, new CustomEventArgs());
                            if (_objCurrentSequence.Identifier == "StartNoiseCheck" && NoiseCheckCompleted != null)
                                NoiseCheckCompleted(this, new CustomEventArgs());
                            if (_objCurrentSequence.Identifier == "StartFingerPrinting" && Finger_PrintCompleted != null)
                                Finger_PrintCompleted(this, new CustomEventArgs());
                            if ((_objCurrentSequence.Identifier == Constants.SEQUENCE_NAMURCONFIGURATION_DOWNLOAD || _objCurrentSequence.Identifier == Constants.WRITE_DIAG_MASKING) && UpdateNamurConfig != null)
                                UpdateNamurConfig(this, new LoadArchiveArgs());

                            // Download, its FCX1xx variant and EasySetup_Download release the frame
                            // callback here, matching the requests accepted in Do.
                            if (!_blnDownloadAdjustActive)
                            {
                                if (_objCurrentSequence.Identifier == "Download" || _objCurrentSequence.Identifier == "Download_FCX1xx_Version" || _objCurrentSequence.Identifier == "EasySetup_Download")
                                    SendCallBack();
                            }
                        }
                        break;
                    case Sequence.NEXT:
                        // NEXT advances the sequence itself. The common step after the switch
                        // skips NEXT, so the sequence is not advanced twice.
                        blnReadSequence = false;
                        if (_objCurrentSequence != null)
                            _objCurrentSequence.DOAction(Sequence.NEXT);
                        break;
                    case Sequence.WRITE:
                        // Marks the run for DONE processing without choosing the read branch.
                        blnReadWriteActive = true;
                        break;
                    case Sequence.READ:
                        // A new read run clears any adjust flag left from before, so DONE takes
                        // the read branch unless a later ADJUST sets it again.
                        _blnReadActive = true;
                        _blnAdjustActive = false;
                        blnReadSequence = true;
                        blnReadWriteActive = true;
                        break;
                    case Sequence.ADJUST:
                        // Both adjust flags are set; DONE clears the download one at once and the
                        // other in the read branch.
                        _blnAdjustActive = true;
                        _blnDownloadAdjustActive = true;
                        break;
                }

                // Advances the sequence after every state except DONE and NEXT. DONE must not send
                // NEXT, because the sequence has ended; NEXT has sent it in its case already.
                if (seqState != Sequence.DONE && seqState != Sequence.NEXT && _objCurrentSequence != null)
                    _objCurrentSequence.DOAction(Sequence.NEXT);
            }
            catch (Exception objEx)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.error, "Exception in Seq handling" + objEx.Message + objEx.StackTrace);
                // A failing handler still advances the sequence, except after DONE, so one
                // exception does not stop a running sequence.
                if (e.SeqState != Sequence.DONE && _objCurrentSequence != null)
                    _objCurrentSequence.DOAction(Sequence.NEXT);
            }
        }

        /// <summary>
        /// Aborts the current sequence.
        /// </summary>
        private void AbortSequence()
        {
            // Cancels the current sequence if one is set. A NullReferenceException during the
            // cancel is logged and not passed on.
            try
            {
                if (_objCurrentSequence != null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Abort is called for-" + _objCurrentSequence.Identifier);
                    _objCurrentSequence.DOAction(Sequence.CANCEL);
                }
            }
            catch (NullReferenceException NullRefEx)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in aborSequence" + NullRefEx.Message);
            }
        }

        #endregion

        /// <summary>
        /// Reads the icon from the resource file
        /// </summary>
        /// <param name="resourceId"></param>
        private object LoadResIcon(string resourceId)
        {
            // Returns null after DisposeInternal has released the resource server, and
            // IResource.GetIconFromResource passes that null on.
            if (_objResourseServer == null)
                return null;
            else
                return _objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM MAG_IF-HART");

        }


        /// <summary>
        /// Reads the image from the resource file
        /// </summary>
        /// <param name="resourceId"></param>
        private object LoadResImage(string resourceId)
        {
            // Like LoadResIcon, it returns null once the resource server has been released.
            if (_objResourseServer == null)
                return null;
            else
                return _objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM MAG_IF-HART");
        }

        /// <summary>
        /// fetch the string resource by name.Value connect must exists in stringtable.txt with a proper value
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        private string LoadResString(string resourceName)
        {
            // Reads the string by name from the same resource file as the icons and images.
            // IAlwaysView.LoadResString and IResource.GetTextFromResource use it as their
            // fallback.
            return (_objResourseServer.GetStringFromFile(resourceName, "DRAVEVIO DTM MAG_IF-HART"));
        }
       
        private void CultureChanged(object sender, CultureArgsEventArgs e)
        {
            // Raises OnCultureChanged with new arguments; the sender and arguments passed in are
            // not used.
            if (OnCultureChanged != null)
                OnCultureChanged(this, new CultureArgsEventArgs());
        }

        /// <summary>
        /// Destroy our resources
        /// </summary>
        private void DisposeInternal()
        {
            // The order matters. The sequence handlers are removed first, then the view is
            // unregistered from the applet item manager and the frame reference is released. After
            // that the item wrapper is disposed, the managers are dropped and the dialog helper is
            // cleaned up.
            if (!_blnIsDisposed) //id not destroyed
            {
               UnRegisterSequenceEvents();

                // The manager reference is set to null only after the view has been unregistered
                // from it.
                if (_objAppletItemManager != null)
                    _objAppletItemManager.fncUnRegisterView(this);
                _objAppletItemManager = null;
                // The frame is told to release its reference to this view before the local
                // reference is dropped.
                if (_objFDTManagerCallback != null)
                    _objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                _objFDTManagerCallback = null;

                //Disposed
                _objDtgItems.Dispose();
                _objRecordManager = null;
                _objResourseServer = null;
                _objMenuManager = null;
                _objSequenceManager = null;              
                _objDlg.CleanUp();
            }
            // Set outside the guard, so the flag is true after the first call whatever happened
            // inside it.
            _blnIsDisposed = true;
        }

        #region Abort CallBack

        /// <summary>
        /// Shows the result of the zero adjust after Operate Upload.
        /// </summary>
        private void CallOperateAdjust()
        {
            // Reads the adjust result item and shows the success text for 0 and the failure text
            // for anything else. If the handle lookup fails, retVal stays 0 and the success text
            // is shown. Finally the zero correction read with shadow true is written back with
            // shadow false.
            string obj = string.Empty;
            string status = string.Empty;
            string error = string.Empty;
            string zeroCor = string.Empty;

            GeneralCodes gRet;
            Int32 retVal = 0;

            obj = "FrontendCalcs_QmSystemZeroAdjustResults_diagnoseAveCalc";
            status = "FEX_Zero_Adjust_Error";
            error = "FEX_Zero_Adjust_Fail";
            zeroCor = "FrontendCalcs_QmSystemZeroCorrection";

            gRet = _objAppletItemManager.GetItemHandle(obj, out intItmHdl);
            if (gRet == GeneralCodes.OK)
                gRet = _objAppletItemManager.GetUIntValue(intItmHdl, ref retVal);
            // Keys such as "FEX_Zero_Adjust_Error" are resource names, looked up through
            // LoadResString.
            if (retVal == 0)
                _objDlg.DTGMessageBox(LoadResString(status), 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 
                    MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, "");
            else if (retVal != 0)
                _objDlg.DTGMessageBox(LoadResString(error), 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 
                    MessageBoxOptions.DefaultDesktopOnly,"Message", string.Empty, 0, true, "");

            // GetUIntObjectValue returns -1 when its handle lookup fails, and that -1 would then
            // be written.
            UpdateUIntSVDObject(zeroCor, GetUIntObjectValue(zeroCor,true));
        }

        // Comment: Epd, Tfe, GasB, NoiseChk, FPrint all the below callbacks
        /// <summary>
        /// Shows the result of the Epd adjust.
        /// </summary>
        private void CallEpdAdjust()
        {
            // Same pattern as CallOperateAdjust for the Epd result, with
            // Primarycalcs_ManualEpAdjust copied from its shadow value.
            string obj = string.Empty;
            string status = string.Empty;
            string error = string.Empty;
            string Ep = string.Empty;

            GeneralCodes gRet;
            Int32 retVal = 0;

            obj = "Primarycalcs_EpdResults_diagnoseAveCalc";
            status = "EPDADJUSTCOMPLETED";
            error = "EPDADJUSTFAILED";
            Ep = "Primarycalcs_ManualEpAdjust";

            gRet = _objAppletItemManager.GetItemHandle(obj, out intItmEpdHdl);
            if (gRet == GeneralCodes.OK)
                gRet = _objAppletItemManager.GetUIntValue(intItmEpdHdl, ref retVal);
            if (retVal == 0)
                _objDlg.DTGMessageBox(LoadResString(status), 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, "");
            else if (retVal != 0)
                _objDlg.DTGMessageBox(LoadResString(error), 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 
                    MessageBoxOptions.DefaultDesktopOnly,"Message", string.Empty, 0, true, "");

            UpdateUIntSVDObject(Ep, GetUIntObjectValue(Ep, true));
        }

        /// <summary>
        /// Same pattern for the Tfe result, with PrimaryCalcs_EPTF_ManualTfeAdjust copied from its
        /// shadow value at the end.
        /// </summary>
        private void CallTfeAdjust()
        {
            string obj = string.Empty;
            string status = string.Empty;
            string error = string.Empty;
            string Et = string.Empty;

            GeneralCodes gRet;
            Int32 retVal = 0;

            obj = "PrimaryCalcs_EPTF_EpAdjustResults_diagnoseAveCalc";
            status = "TfeADJUSTCOMPLETED";
            error = "TfeADJUSTFAILED";
            Et = "PrimaryCalcs_EPTF_ManualTfeAdjust";

            gRet = _objAppletItemManager.GetItemHandle(obj, out intItmtfeHdl);
            if (gRet == GeneralCodes.OK)
                gRet = _objAppletItemManager.GetUIntValue(intItmtfeHdl, ref retVal);
            if (retVal == 0)
                _objDlg.DTGMessageBox(LoadResString(status), 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, "");
            else if (retVal != 0)
                _objDlg.DTGMessageBox(LoadResString(error), 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 
                    MessageBoxOptions.DefaultDesktopOnly,"Message", string.Empty, 0, true, "");

            UpdateUIntSVDObject(Et, GetUIntObjectValue(Et,true));
        }

        /// <summary>
        /// Same result dialog as the other adjusts, for the gas-bubble calibration item, but with
        /// no value copied afterwards.
        /// </summary>
        private void CallGasBAdjust()
        {
            string obj = string.Empty;
            string status = string.Empty;
            string error = string.Empty;
            string GasB = string.Empty;

            GeneralCodes gRet;
            Int32 retVal = 0;

            obj = "PrimaryCalcs_MAGIC_GasBubbleCalibrationStart";
            status = "GASBADJUSTCOMPLETED";
            error = "GASBADJUSTFAILED";
            

            gRet = _objAppletItemManager.GetItemHandle(obj, out intItmgasbHdl);
            if (gRet == GeneralCodes.OK)
                gRet = _objAppletItemManager.GetUIntValue(intItmgasbHdl, ref retVal);
            if (retVal == 0)
                _objDlg.DTGMessageBox(LoadResString(status), 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 
                    MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, "");
            else if (retVal != 0)
                _objDlg.DTGMessageBox(LoadResString(error),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 
                    MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, "");


        }
        /// <summary>
        /// The result 0 shows the text keyed NOISECHECKFAILED and any other value shows
        /// NOISECHECKFAILEDERROR; no value is copied afterwards.
        /// </summary>
        private void CallNoiseCheckAdjust()
        {
            string obj = string.Empty;
            string status = string.Empty;
            string error = string.Empty;
            string nchk = string.Empty;

            GeneralCodes gRet;
            Int32 retVal = 0;

            obj = "Primarycalcs_NoisechkResults_diagnoseAveCalc";
            status = "NOISECHECKFAILED";
            error = "NOISECHECKFAILEDERROR";

            gRet = _objAppletItemManager.GetItemHandle(obj, out intItmNChkHdl);
            if (gRet == GeneralCodes.OK)
                gRet = _objAppletItemManager.GetUIntValue(intItmNChkHdl, ref retVal);
            if (retVal == 0)
            {
                _objDlg.DTGMessageBox(LoadResString(status), 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 
                    MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, "");
            }
            else if (retVal != 0)
            {
                _objDlg.DTGMessageBox(LoadResString(error), 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 
                    MessageBoxOptions.DefaultDesktopOnly,"Message", string.Empty, 0, true, "");
            }
        }

        /// <summary>
        /// Same result dialog for the fingerprint result item; no value is copied afterwards.
        /// </summary>
        private void CallFingerPrintValuesAdjust()
        {
            string obj = string.Empty;
            string status = string.Empty;
            string error = string.Empty;
            string FPRINT = string.Empty;

            GeneralCodes gRet;
            Int32 retVal = 0;

            obj = "Primarycalcs_CustomFPResults_diagnoseAveCalc";
            status = "FPADJUSTCOMPLETED";
            error = "FPADJUSTFAILED";
            gRet = _objAppletItemManager.GetItemHandle(obj, out intItmFPHdl);
            if (gRet == GeneralCodes.OK)
                gRet = _objAppletItemManager.GetUIntValue(intItmFPHdl, ref retVal);
            if (retVal == 0)
            {
                _objDlg.DTGMessageBox(LoadResString(status),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 
                    MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, "");
            }
            else if (retVal != 0)
            {
                _objDlg.DTGMessageBox(LoadResString(error),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, "");
            }
        }
        #endregion

        /// <summary>
        /// True registers the transmitter-type item as a shadow item with the arguments shown.
        /// False looks the item up by name and unregisters it again.
        /// </summary>
        private void RegUnRegTransmitterType(bool blnRegister)
        {
            if (blnRegister)
                _objDtgItems.Register(DataTypeId.TYPE_ENUMERATED, "PhysicalBlockFEB_transmType", true, 0, 1,
                   DTGSVItemType.general_svd_item);
            else
                _objDtgItems.UnRegister(_objDtgItems.GetItemByName("PhysicalBlockFEB_transmType"), true);
        }

        #endregion PrivateMethods

        #endregion
    }
}
