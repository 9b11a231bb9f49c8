/*
 * Shows the signed-in user's trades in a paged grid, narrowed by filters that the host sets as
 * properties. The filters are kept in ViewState and so survive postbacks, while the device flags
 * are plain properties and do not. Each bind rebuilds the grid from the trading store, and a page
 * change rebinds with the stored filters.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

using LORVETRO;
using LORVETRO.GenericBL;

public class UserControls_TradeBookUC : UserControl
{
    protected GridView gvTradeBook;

    public bool IsMobileDevice { get; set; }
    public bool IsTabletDevice { get; set; }

    public string Market { get { return (string)ViewState["Market"]; } set { ViewState["Market"] = value; } }
    public string ProductType { get { return (string)ViewState["ProductType"]; } set { ViewState["ProductType"] = value; } }
    public string Symbol { get { return (string)ViewState["Symbol"]; } set { ViewState["Symbol"] = value; } }
    /// <summary>
    /// An unset value reads as 0, because Convert.ToInt32 of null is 0, and Matches treats 0 as no
    /// filter.
    /// </summary>
    public int OrderType { get { return Convert.ToInt32(ViewState["OrderType"]); } set { ViewState["OrderType"] = value; } }
    public int MarketSegmentId { get { return Convert.ToInt32(ViewState["MarketSegmentId"]); } set { ViewState["MarketSegmentId"] = value; } }
    public int Token { get { return Convert.ToInt32(ViewState["Token"]); } set { ViewState["Token"] = value; } }
    public string IsPOSChecked { get { return (string)ViewState["IsPOSChecked"]; } set { ViewState["IsPOSChecked"] = value; } }
    public string IsSORChecked { get { return (string)ViewState["IsSORChecked"]; } set { ViewState["IsSORChecked"] = value; } }
    public string IsSPOSChecked { get { return (string)ViewState["IsSPOSChecked"]; } set { ViewState["IsSPOSChecked"] = value; } }

    // True when the filter narrows nothing or the trade's column holds its value.
    static bool Matches(DataRow dr, string strColumn, object objValue, object objAll)
    {
        // Values are compared in their string forms. With Market "NSE" against the sentinel "ALL",
        // the row check decides: Exchange "NSE" passes and "BSE" fails. With Market "ALL", every
        // row passes.
        return objValue.ToString() == objAll.ToString() || dr[strColumn].ToString() == objValue.ToString();
    }

    public void BindTradeBook()
    {
        try
        {
            // Clone copies only the schema, so the grid gets a filtered copy and the store's
            // Trades table stays untouched.
            DataTable dt = TradingServer.Store.Tables["Trades"].Clone();
            foreach (DataRow dr in TradingServer.Store.Tables["Trades"].Rows)
            {
                // A row must pass every filter; "", "ALL", 0 and "0" each mean match anything.
                // With no user signed in, GetLoggedinUser is null, so this throws and the catch
                // logs it.
                if (dr["UserId"].ToString() == SessionManager.GetLoggedinUser.UserId && Matches(dr, "Exchange", Market, "ALL")
                    && Matches(dr, "Product", ProductType, "") && Matches(dr, "Symbol", Symbol, "")
                    && Matches(dr, "OrderType", OrderType, 0) && Matches(dr, "SegmentId", MarketSegmentId, 0)
                    && Matches(dr, "Token", Token, 0) && Matches(dr, "POS", IsPOSChecked, "0")
                    && Matches(dr, "SOR", IsSORChecked, "0") && Matches(dr, "SPOS", IsSPOSChecked, "0"))
                {
                    dt.ImportRow(dr);
                }
            }
            gvTradeBook.DataSource = dt;
            gvTradeBook.DataBind();
        }
        catch (Exception ex)
        {
            // The error is logged and not rethrown, so the caller never sees the exception.
            ErrorLog.WriteLog("TradeBookUC.ascx", "BindTradeBook", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    public void RegisterEvents()
    {
        // Handlers attached in code are not kept between requests, so this must run on each
        // request before postback events fire.
        gvTradeBook.PageIndexChanging += gvTradeBook_PageIndexChanging;
    }

    void gvTradeBook_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvTradeBook.PageIndex = e.NewPageIndex;
        BindTradeBook();
    }

    // Hides the secondary columns, Exchange and Product, on a phone.
    public void SetColumnAttributes()
    {
        // The indexes follow the grid's declared column order, and this throws if the grid has
        // fewer than four columns.
        gvTradeBook.Columns[1].Visible = false;
        gvTradeBook.Columns[3].Visible = false;
    }
}
