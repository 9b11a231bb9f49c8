/*
 * Reads the EXCEPTION_STACKTRACE_STATUS app setting that callers pass to ErrorLog.WriteLog; a
 * missing key gives null.
 */
using System.Configuration;

namespace LORVETRO.GenericBL
{
    public class GenericConfigManager
    {
        public static string EXCEPTION_STACKTRACE_STATUS
        {
            get { return ConfigurationManager.AppSettings["EXCEPTION_STACKTRACE_STATUS"]; }
        }
    }
}
