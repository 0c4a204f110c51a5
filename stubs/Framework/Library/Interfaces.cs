// Stand-in for the DTM framework (DRAVEVIO.DTM500.Library): the interfaces between the framework, the
// frame and the views, and the small data types they pass.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A view registered at an applet item manager; notified when its items change.</summary>
    public interface IView
    {
        ViewResult Destroy();
        ViewResult Hide();
        ViewResult Show();
        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);
        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);
    }

    public interface IResource
    {
        Icon GetIconFromResource(string resourceId);
        Image GetImageFromResource(string resourceId);
        string GetTextFromResource(string resourceId);
        bool IsLaunchedfromMDI { set; }
        void PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
        void UpdateParameterDataState(string objectName, DataState parameterState);
        void IsLaunchedFromEasySetUp();
        void NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError);
    }

    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    /// <summary>The start-always view of a DTM: created when the DTM starts, lives as long as the DTM.</summary>
    public interface IDTMStartAlwaysCallback
    {
        bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag status, ref StatusInformation[] statusInfo);
        bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] dataset);
        bool FetchDatasetforSingleDataAccess(ref DatasetItem[] dataset, SingleDataAccessType type);
        bool GetOnlineDeviceStatus(ref DeviceStatusFlag status, ref StatusInformation[] statusInfo);
        bool Initialize(IFDTManagerCallback fDtManagerCallback);
        bool VerifyDataset();
        bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] dataset, ref StatusInformation[] statusInfo, SingleDataAccessType type);
    }

    public delegate void UploadDownloadCompletionCallBack(bool result);

    public interface IFrameProgress
    {
    }

    public interface IUploadDownloadHandlingByDriver
    {
        GeneralCodes Do(OnlineParameterizeRequest fdtRequest, UploadDownloadCompletionCallBack callBack, IFrameProgress progress);
        IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> GetUploadDownloadResponsibilities { get; }
    }

    public class OnlineParameterizeResponsibilities
    {
        public ResponsibleForUploadDownload UploadDownloadHandlingBy { get; set; }
    }

    public struct DatasetItem
    {
        public string Parameter;
        public string Value;
    }

    public struct StatusInformation
    {
        public int index;
        public string name;
        public string description;
    }

    /// <summary>Per-DTM item and view manager handed to every view. Items are addressed by handle.</summary>
    public interface IAppletItemManager
    {
        DDManager DDManagInst { get; }
        GeneralCodes fncGetAsString(int itemHandle, ref string value, bool shadow);
        GeneralCodes fncGetFloatValue(int itemHandle, ref float value);
        GeneralCodes fncGetHartDate(int itemHandle, ref int[] value, bool shadow);
        GeneralCodes fncPutFloatValue(int itemHandle, float value);
        GeneralCodes fncPutStringValue(int itemHandle, string value);
        GeneralCodes fncPutValueAsString(int itemHandle, string value);
        GeneralCodes fncRegisterView(IView view);
        GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int appletItemHandle, int userLong = 0, short cycleTime = 0);
        GeneralCodes fncStartFormbyRef(ref IView view, string formName);
        GeneralCodes fncUnRegisterView(IView view);
        GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int appletItemHandle, bool shadow);
        GeneralCodes GetDouble(int itemHandle, ref double value, bool shadow);
        GeneralCodes GetFloat(int itemHandle, ref float value, bool shadow);
        GeneralCodes GetItemHandle(string itemName, out int itemHandle);
        GeneralCodes GetItemName(int itemHandle, out string itemName);
        GeneralCodes GetUInt(int itemHandle, ref int value, bool shadow);
        GeneralCodes GetUIntEx(int itemHandle, ref uint value, bool shadow);
        GeneralCodes GetUIntValue(int itemHandle, ref int value);
        GeneralCodes PutUIntValue(int itemHandle, int value, bool shadow);
    }

    /// <summary>What the DTM object offers the views (FDT manager side).</summary>
    public interface IFDTManagerCallback
    {
        IAppletItemManager FetchAppletItemmanager();
        IDTMStartAlwaysCallback FetchStartAlwaysView();
        bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall);
        bool NormalSequenceRequest(string invokeId, string sequenceName);
        void OnItemListChanged(ItemListtype type);
        void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
        void ReleaseStartAlwaysViewRef();
    }

    public interface IDlg
    {
        IAppletItemManager AppletItemMngRef { get; set; }
        void CleanUp();
        ICComDlg ComDlg { get; }
        void DTGErrorMsg(string caption, SeverityLevel severity, string message);
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
            MessageBoxOptions options, string caption, string helpFile, int helpContext = 0, bool topMost = false, string keyword = "");
        string GetInstallationRoot { get; }
    }

    public interface IDlgHelp
    {
        void ShowHelp(Control parent, int countryCode, string helpFile);
    }

    public interface IResourceServer
    {
        object GetIconFromFile(string resourceId, string fileName);
        object GetImageFromFile(string resourceId, string fileName);
        string GetString(string resourceName);
        string GetStringFromFile(string resourceName, string fileName);
        void SetCulture(int lcid);
        void SetCulture(string culture);
    }

    public interface ICComDlg
    {
        bool AddExtension { get; set; }
        string DefaultExt { get; set; }
        string FileName { get; set; }
        string Filter { get; set; }
        int ShowSaveFileDialog();
        string Title { get; set; }
    }
}
