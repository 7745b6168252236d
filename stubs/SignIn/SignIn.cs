// Stand-in for the sign-in service (not rebuilt here): it checks nothing, sets the session values
// that the page reads for the seeded user and opens the page. Only it sets the session.
using System.Web;
using System.Web.SessionState;

namespace SignIn
{
    public class SignInHandler : IHttpHandler, IRequiresSessionState
    {
        // The seeded user (web/App_Data).
        const string UserCode = "1";
        const string CollegeCode = "13";

        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            context.Session["usercode"] = UserCode;
            context.Session["collegecode"] = CollegeCode;
            context.Session["single_user"] = "True";
            context.Session["group_code"] = "-1";
            context.Response.Redirect("~/FinanceMod/NewChallanReceiptOther.aspx");
        }
    }
}
