/*
 * Appends one line per exception to App_Data/ErrorLog.txt under the application root, optionally
 * followed by the stack trace.
 */
using System;
using System.IO;
using System.Web;

namespace FT
{
    public class ErrorLog
    {
        public static void WriteLog(string strPageName, string strMethodName, bool bStackTraceStatus, Exception ex)
        {
            string strLog = DateTime.Now + " " + strPageName + " " + strMethodName + " " + ex.Message + Environment.NewLine;
            if (bStackTraceStatus)
            {
                strLog += ex.StackTrace + Environment.NewLine;
            }
            // AppendAllText creates the file if it is absent, but not the folder; any IO exception
            // here reaches the caller.
            File.AppendAllText(Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data/ErrorLog.txt"), strLog);
        }
    }
}
