/*
 * Exposes the SOR_ALLOWED app setting as a string, or null when the key is missing.
 */
using System.Configuration;

namespace LORVETRO.TradingBL
{
    public class ConfigManager
    {
        public static string CONST_SOR_ALLOWED
        {
            get { return ConfigurationManager.AppSettings["SOR_ALLOWED"]; }
        }
    }
}
