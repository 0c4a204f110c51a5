using DRAVEVIO.DTM500.Library;

namespace LORRINIA.Src
{
    /// <summary>
    /// Writes error traces of the DTM through the framework's debug helper.
    /// </summary>
    public static class DebugTrace
    {
        public static void LogError(string component, string message)
        {
            LogError(component, Severity.error, message);
        }

        public static void LogError(string component, Severity severity, string message)
        {
            DTGDebuggerHelper.GetInstance.DTGDebugMessage(component, severity, message);
        }
    }
}
