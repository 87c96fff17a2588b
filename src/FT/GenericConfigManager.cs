/*
 * Exposes two appSettings flags as booleans, read and parsed again on every access.
 */
using System;
using System.Configuration;

namespace FT
{
    public class GenericConfigManager
    {
        public static bool EXCEPTION_STACKTRACE_STATUS
        {
            // Convert.ToBoolean gives false for a missing key and throws FormatException for text
            // other than true or false.
            get { return Convert.ToBoolean(ConfigurationManager.AppSettings["ExceptionStackTraceStatus"]); }
        }

        public static bool IsAdminUser
        {
            get { return Convert.ToBoolean(ConfigurationManager.AppSettings["IsAdminUser"]); }
        }
    }
}
