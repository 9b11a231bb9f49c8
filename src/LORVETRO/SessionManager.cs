/*
 * Returns the session's "User" entry as a User, or null when it is absent or of another type.
 */
using System.Web;

namespace LORVETRO
{
    public class SessionManager
    {
        public static User GetLoggedinUser
        {
            get { return HttpContext.Current.Session["User"] as User; }
        }
    }
}
