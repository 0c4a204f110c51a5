// Stand-in for the DTM framework's control enums and the IRegUnregister interface (DRAVEVIO.DTM500.Library).
// Synonym spellings share one value; 4 is left unnamed in both icon enums (the designers write (ParameterIcon)4).
namespace DRAVEVIO.DTM500.Library
{
    public enum ParameterIcon
    {
        NONE = 0, None = 0, NOICON = 0,
        Default = 1,
        ReadWrite = 2,
        Exclamation = 3,
        OperatorApproved = 5,
        SetWrite = 6
    }

    public enum ComboParameterIcon
    {
        NONE = 0, None = 0, NOICON = 0,
        Default = 1,
        ReadWrite = 2,
        Exclamation = 3,
        OperatorApproved = 5,
        SetWrite = 6
    }

    public enum ConnectionState
    {
        NotConnected = 0, DISCONNECTED = 0,
        ConnectionLost = 1,
        Connected = 2
    }

    public enum DataSource
    {
        Custom = 0,
        DataSetInDatabase = 1, LOCALDATABASE = 1,
        DataSetInDevice = 2
    }

    public enum DeviceDiagnosisStatus
    {
        NoAlarm = 0, OK = 0,
        Passive = 1
    }

    public enum InstanceDataSet
    {
        Grouped = 0,
        DataSetUnKnown = 1, NONE = 1
    }

    /// <summary>A bound control that registers itself, without a DTGCtrlItemHandler.</summary>
    public interface IRegUnregister
    {
        void Register(IAppletItemManager appletItemManager, object owner);
        void UnRegister();
        void CommitParameterChange();
    }
}
