/*
 * Empty page and application subclasses that take all behaviour from their ASP.NET bases.
 */
using System.Web;
using System.Web.UI;

namespace LORVETRO
{
    public class BasePage : Page
    {
    }
}

namespace ASP
{
    public class global_asax : HttpApplication
    {
    }
}
