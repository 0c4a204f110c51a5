// Stand-in for the DTM framework (DRAVEVIO.DTM500.Library): the debug/trace logger (DTGDebuggerHelper)
// and the error log service. Messages go to the trace listeners (and stderr for errors when DTM_DEBUG is set).
using System;
using System.Diagnostics;

namespace DRAVEVIO.DTM500.Library
{
    public sealed class DTGDebuggerHelper
    {
        private static readonly DTGDebuggerHelper _instance = new DTGDebuggerHelper();

        private DTGDebuggerHelper()
        {
        }

        public static DTGDebuggerHelper GetInstance
        {
            get { return _instance; }
        }

        public void DTGDebugMessage(string component, Severity severity, string message)
        {
            Write("DEBUG", component, severity, message);
        }

        public void DTGTraceMessage(string component, Severity severity, string message)
        {
            Write("TRACE", component, severity, message);
        }

        private static void Write(string kind, string component, Severity severity, string message)
        {
            string line = kind + " " + component + " [" + severity + "] " + message;
            Trace.WriteLine(line);
            if (Environment.GetEnvironmentVariable("DTM_DEBUG") != null)
                Console.Error.WriteLine(line);
        }
    }

    public class ErrLogService
    {
        public void WriteLog(IAppletItemManager appletItemManager, string component, string message, ErrLogCode code, bool show)
        {
            DTGDebuggerHelper.GetInstance.DTGDebugMessage(component, code == ErrLogCode.ERROR ? Severity.error : Severity.Normal, message);
        }
    }
}
