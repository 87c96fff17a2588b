// Stand-in for the larger program's sign-in, which is not part of this code:
// SignIn.axd?UserId=..&GroupId=..&ReturnUrl=.. puts that user into the session and redirects. No password.
using System;
using System.Web;
using System.Web.SessionState;
using FT;
using FTWebControl;

public class SignIn : IHttpHandler, IRequiresSessionState
{
    public bool IsReusable
    {
        get { return true; }
    }

    public void ProcessRequest(HttpContext context)
    {
        try
        {
            LoggedinUser objUser = new LoggedinUser();
            objUser.UserId = context.Request.QueryString["UserId"];
            objUser.GroupId = context.Request.QueryString["GroupId"];
            SessionManager.GetLoggedinUser = objUser;
            context.Response.Redirect(context.Request.QueryString["ReturnUrl"], false);
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("SignIn.axd", "ProcessRequest", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }
}
