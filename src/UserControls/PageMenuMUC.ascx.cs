using System.Web.UI;
using System.Web.UI.WebControls;

public class PageMenuMUC : UserControl
{
    // A link for each page of the group; "Reports" holds the trade book.
    public void CreatePageMenu(string strGroup)
    {
        if (strGroup == "Reports")
        {
            Controls.Add(new HyperLink { Text = "Trade Book", NavigateUrl = "~/TradeBook.aspx" });
        }
    }
}
