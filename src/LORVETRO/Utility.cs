/*
 * Classifies the current request by user-agent substrings and builds a stylesheet link for
 * CSS/<name>.css. A missing user agent reads as empty, so neither check is true, and a tablet is
 * never also reported as mobile.
 */
using System.Web;

namespace LORVETRO
{
    public class Utility
    {
        static string UserAgent
        {
            get { return HttpContext.Current.Request.UserAgent ?? ""; }
        }

        public static bool IsTabletDevice()
        {
            return UserAgent.Contains("iPad") || UserAgent.Contains("Tablet");
        }

        public static bool IsMobileDevice()
        {
            return UserAgent.Contains("Mobi") && !IsTabletDevice();
        }

        public static string IncludeCSS(string strName)
        {
            return "<link href=\"CSS/" + strName + ".css\" rel=\"stylesheet\" type=\"text/css\" />";
        }
    }
}
