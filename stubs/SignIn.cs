// Stand-in for the sign-in service: SignIn.ashx?UserId=U1 signs that user of the store in, or nobody.
using System.Data;
using System.Web;
using System.Web.SessionState;
using LORVETRO;

public class SignIn : IHttpHandler, IRequiresSessionState
{
    public bool IsReusable
    {
        get { return true; }
    }

    public void ProcessRequest(HttpContext context)
    {
        context.Session["User"] = null;
        foreach (DataRow dr in TradingServer.Store.Tables["Users"].Rows)
        {
            if (dr["UserId"].Equals(context.Request["UserId"]))
            {
                context.Session["User"] = new User { UserId = (string)dr["UserId"], ExchangesAllowed = (string)dr["ExchangesAllowed"], ManagerVersion = (string)dr["ManagerVersion"], UserReportProduct = (string)dr["UserReportProduct"] };
            }
        }
        context.Response.Redirect("~/TradeBook.aspx");
    }
}
