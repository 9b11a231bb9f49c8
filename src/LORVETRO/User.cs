/*
 * Plain data holder for the signed-in user, kept in session under "User".
 */
namespace LORVETRO
{
    public class User
    {
        public string UserId;
        public string ExchangesAllowed;
        public string ManagerVersion;
        public string UserReportProduct;
    }
}
