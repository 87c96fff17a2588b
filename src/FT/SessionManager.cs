/*
 * Stores and reads the LoggedinUser in the current ASP.NET session under the key "LoggedinUser".
 */
using System;
using System.Web;
using FT;

namespace FTWebControl
{
    public class SessionManager
    {
        public static LoggedinUser GetLoggedinUser
        {
            // Yields null until a user has been stored in this session.
            get { return (LoggedinUser)HttpContext.Current.Session["LoggedinUser"]; }
            set { HttpContext.Current.Session["LoggedinUser"] = value; }
        }
    }
}
