// Stand-in for the DTM framework (DRAVEVIO.DTM500.Library): its enumerations. The project code spells
// several members in many ways; every spelling is a member here and synonyms share one value.
namespace DRAVEVIO.DTM500.Library
{
    public enum ViewResult
    {
        OK = 0, Ok = 0, Success = 0, VR_OK = 0, DTG_VR_OK = 0, DTG_VIEWAPI_OK = 0, VIEW_OK = 0, VIEW_NOERROR = 0,
        E_OK = 0, DtviewResultOk = 0, GENERAL_NO_ERROR = 0, vrOkay = 0,
        ERROR = 1, Error = 1, FAIL = 1, Fail = 1, Failed = 1, FATAL = 1, E_FAIL = 1, VIEW_ERROR = 1,
        VR_CRITICAL_ERROR = 1, DTG_VR_INTERNAL_ERROR = 1, DTG_VIEWAPI_ERROR = 1, DtviewResultError = 1, vrError = 1,
        GENERAL_SOFT_ERROR = 1
    }

    public enum GeneralCodes
    {
        OK = 0, Success = 0, GC_OK = 0, GC_SUCCESS = 0, GC_NO_ERROR = 0, C_OK = 0, DTG_GC_OK = 0, DTG_T_SUCCESS = 0,
        dbOkay = 0, gcOk = 0,
        Error = 1,
        /// <summary>The item name or handle is not known.</summary>
        UnknownItem = 2,
        /// <summary>The value does not fit the item's data type.</summary>
        InvalidType = 3,
        /// <summary>The value is outside the item's limits.</summary>
        OutOfRange = 4
    }

    public enum Severity
    {
        Normal = 0, Info = 0, INFORMATIONAL = 0, L9 = 0,
        warning = 1, LEVEL_3 = 1, L3 = 1,
        error = 2, Error = 2, ERROR = 2, SEV_ERROR = 2, SEVERITY_ERROR = 2, DL_SEVERITY_ERROR = 2, DTG_DEBUG_ERROR = 2,
        svrityError = 2, EXCEPTION = 2,
        fatal = 3, DTG_SEV_ERROR_CRITICAL = 3
    }

    public enum SeverityLevel
    {
        svrSevWarning = 1,
        ERROR = 2, L2 = 2, svrSevError = 2
    }

    public enum ConnectState
    {
        Disconnected = 0,
        ONLINE = 1, Online = 1, Connected = 1, DTG_CONNECTED = 1
    }

    /// <summary>User level of the frame user (value of &amp;&amp;private&amp;&amp;UserLevel).</summary>
    public enum SV4USER
    {
        DTM_AUTHUNDEFINED = 0,
        Observer = 1, SV4USER_VIEWONLY = 1, NONE = 1,
        Operator = 2, SV4USER_OPERATOR = 2, DTM_AUTHOPERATORLEVEL = 2, LIMITED = 2,
        DTM_AUTHMAINTENENCELEVEL = 3,
        DTM_AUTHSPECIALISTLEVEL = 4
    }

    /// <summary>State of a record (FetchRecordState) and the answers to a record reply (DoAction).</summary>
    public enum RecordState
    {
        READ_REQUEST_SUCCESS = 0, Read = 0,
        WRITE_REQUEST_SUCCESS = 1, Write = 1,
        READ_REQUEST_FAILED = 2,
        WRITE_REQUEST_FAILED = 3,
        /// <summary>Answer: continue with the next step.</summary>
        POST_EXECUTION = 10, Success = 10,
        /// <summary>Answer: close the record; the step's items are read back from the device.</summary>
        VERIFY = 11, Failure = 11,
        /// <summary>Answer: send the step again.</summary>
        RECORD_FLAG_DONOTHING = 12, FailureNWriteProtection = 12
    }

    /// <summary>Sequence states (SequenceStateEventArgs.SeqState) and actions (DTGSequence.DOAction).</summary>
    public enum Sequence
    {
        READ = 0,
        WRITE = 1,
        ADJUST = 2,
        NEXT = 3,
        DONE = 4,
        CANCEL = 5, Abort = 5
    }

    public enum DataState
    {
        COMMITTED = 0, DeviceTransfered = 0,
        MODIFIED = 1, Changed = 1,
        INVALID = 2, InvalidData = 2
    }

    public enum DataTypeId
    {
        UNKNOWN = 0,
        INTEGER = 1, VT_UI4 = 1, DataReal = 1,
        UNSIGNED = 2,
        BYTE = 3,
        FLOAT = 4, Float = 4,
        DOUBLE = 5,
        BOOLEAN = 6, VT_BOOL = 6,
        ASCII = 7, TYPE_ASCII = 7, AsciiString = 7,
        String = 8, TYPE_STRING = 8,
        PACKED = 9,
        TYPE_OCTETVARIABLE = 10,
        DATE = 11,
        ENUM = 12, TYPE_ENUMERATED = 12, E2 = 12
    }

    public enum DTGSVItemType
    {
        general_svd_item = 0, HART = 0, EventItem = 0, TYPE_NONE = 0,
        sequence_svd_item = 1, ASCII_STRING = 1,
        record_svd_item = 2
    }

    public enum MenuType
    {
        MAIN_MENU = 0,
        CONTEXT_MENU = 1,
        NAVIGATION_TREE = 2
    }

    public enum ItemListtype
    {
        Parameter = 0
    }

    public enum FormatId
    {
        FVAR_NONE = 0,
        FVAR_ENUM = 1
    }

    public enum OnlineParameterizeRequest
    {
        Upload = 0,
        Download = 1,
        EasySetUpDownLoad = 2,
        Abort = 3
    }

    public enum ResponsibleForUploadDownload
    {
        DTM = 0,
        FDT = 1
    }

    public enum SingleDataAccessType
    {
        Read = 0,
        Write = 1
    }

    public enum DatasetComparisonStatusFlag
    {
        Equal = 0,
        NotEqual = 1
    }

    public enum DeviceStatusFlag
    {
        Ok = 0,
        Failure = 1
    }

    /// <summary>HART response codes 0 to 27 (field [1] of a record reply).</summary>
    public enum StatusCodes0to27
    {
        Success = 0,
        InvalidSelection = 2,
        TooHighValue = 3,
        TooLowValue = 4,
        TooFewDataBytesReceived = 5,
        DeviceSpecificCommandError = 6,
        DeviceSetToWriteProtectedMode = 7,
        AccessRestricted = 16
    }

    public enum HCFStatusCodes
    {
        SUCCESS = 0,
        FAILURE = 1
    }

    /// <summary>Bits of the lStateInfo argument of IView.NotifyChanged.</summary>
    public enum DtgStateFlag
    {
        DTG_STATE_NONE = 0,
        /// <summary>The change came from the framework itself (a copy, not an edit).</summary>
        DTG_STATE_INTERNAL = 0x08,
        DTG_STATE_READONLY = 0x10
    }

    public enum ErrLogCode
    {
        INFO = 0,
        ERROR = 1
    }
}
