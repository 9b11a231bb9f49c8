/*
 * Appends one line per exception to App_Data/ErrorLog.txt under the application root. The line
 * holds local time, page, method and message, plus the stack trace only when the status argument
 * is exactly "ON".
 */
using System;
using System.IO;
using System.Web;

namespace LORVETRO.GenericBL
{
    public class ErrorLog
    {
        public static void WriteLog(string strPage, string strMethod, string strStackTraceStatus, Exception ex)
        {
            string strLine = DateTime.Now + " " + strPage + " " + strMethod + " " + ex.Message;
            if (strStackTraceStatus == "ON")
            {
                strLine += " " + ex.StackTrace;
            }
            File.AppendAllText(HttpRuntime.AppDomainAppPath + "App_Data/ErrorLog.txt", strLine + Environment.NewLine);
        }
    }
}
