/*
 * Shows a filterable trade book. On first load it fills the exchange, product type and order type
 * lists for the logged-in user and binds the trade book user control once, taking segment, token
 * and description from the query string. Every request passes device flags to the user control and
 * registers its events. On postback it copies the current market, product and symbol into the
 * control before any click handler runs, and the submit button rebinds using the form's filters
 * alone. Errors while loading or binding are logged and swallowed, so the page still renders.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LORVETRO;
using LORVETRO.TradingBL;
using LORVETRO.GenericBL;

public class TradeBook : BasePage
{
    protected UserControls_PopupHeader PopupHeader1;
    protected FTWebControl.FTWebLabel FTWebLabel3;
    protected DropDownList cmbExchange;
    protected FTWebControl.FTWebLabel FTWebLabel1;
    protected TextBox txtSymbol;
    protected FTWebControl.FTWebLabel FTWebLabel2;
    protected DropDownList cmbProductType;
    protected FTWebControl.FTWebCheckBox chkPos;
    protected FTWebControl.FTWebCheckBox chkSOR;
    protected HtmlTableCell dvSOR;
    protected FTWebControl.FTWebCheckBox chkSPOS;
    protected FTWebControl.FTWebLabel FTWebLabel4;
    protected DropDownList cmbOrderType;
    protected FTWebControl.FTWebButton btnSubmit;
    protected FTWebControl.FTWebLabel lblDescription;
    protected UserControls_TradeBookUC TradeBookUC;
    protected PageMenuMUC PMUC1;
    protected HtmlForm frmTradeBook;

    protected string strCSS = string.Empty;
    /// <summary>
    /// Read from the session on every load. When it is null, no list is filled and nothing is
    /// bound, but the SOR cell visibility is still applied.
    /// </summary>
    User objUser;

    /// <summary>
    /// Hides the base member with a typed view of the context profile. The cast throws when the
    /// property is read if the profile is of another type.
    /// </summary>
    new protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    new protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    protected bool IsMobileRequest;
    protected bool IsTabletRequest;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Only the mobile flag adds the page menu and column attributes, while both flags are
            // handed to the user control.
            IsMobileRequest = LORVETRO.Utility.IsMobileDevice();
            IsTabletRequest = LORVETRO.Utility.IsTabletDevice();

            strCSS = LORVETRO.Utility.IncludeCSS("Grid");

            if (IsMobileRequest)
            {
                PMUC1.CreatePageMenu("Reports");
                TradeBookUC.SetColumnAttributes();
            }

            TradeBookUC.IsMobileDevice = IsMobileRequest;
            TradeBookUC.IsTabletDevice = IsTabletRequest;
            TradeBookUC.RegisterEvents();
            
            objUser = LORVETRO.SessionManager.GetLoggedinUser;
            cmbExchange.Focus();
            if (objUser != null)
            {
                if (!this.Page.IsPostBack)
                {
                    DataTable dt = CommonMethods.GetExchangeswithNormalSegmentId(objUser.ExchangesAllowed, true, IsMobileRequest);
                    // Binding a DataTable binds its DefaultView, so this filter removes rows with
                    // SegmentId 33 from the list but leaves them in the table.
                    dt.DefaultView.RowFilter = "SegmentId not in(" + 33 + ")";

                    DataRow dr = dt.NewRow();
                    dr[0] = "ALL";
                    dr[1] = "ALL";
                    // Inserted at index 0 so ALL is the first item and the default selection on
                    // first load.
                    dt.Rows.InsertAt(dr, 0);

                    cmbExchange.DataSource = dt;
                    cmbExchange.DataTextField = "Exchange";
                    cmbExchange.DataValueField = "SegmentId";
                    cmbExchange.DataBind();

                    DataTable dtProductType = CommonMethods.GetProductType(objUser.ManagerVersion, false);
                    dtProductType.DefaultView.RowFilter = "Value not in ('AM','AD')";

                    cmbProductType.DataSource = dtProductType;
                    cmbProductType.DataTextField = "Text";
                    cmbProductType.DataValueField = "Value";
                    cmbProductType.DataBind();
                    // Text selects the item whose value equals the user's saved report product. A
                    // value missing from the filtered list throws, the catch logs it, and the
                    // trade book is not bound.
                    cmbProductType.Text = objUser.UserReportProduct;

                    cmbOrderType.DataSource = CommonMethods.ReturnOrderTypeDT();
                    cmbOrderType.DataTextField = "Text";
                    cmbOrderType.DataValueField = "Value";
                    cmbOrderType.DataBind();

                    // bind TradeBook GridView
                    BindTradeBook(true);
                }
                else
                {
                    // Page_Load runs before btnSubmit_Click, so the control already holds these
                    // values. Order type and checkbox flags are set only in BindTradeBook.
                    TradeBookUC.Market = cmbExchange.SelectedItem.Text;
                    TradeBookUC.ProductType = cmbProductType.SelectedItem.Text;
                    TradeBookUC.Symbol = txtSymbol.Text.ToUpper().Trim();
                }
            }

            // The comparison is exact, so any other value, including lowercase on, hides the SOR
            // cell.
            if (ConfigManager.CONST_SOR_ALLOWED == "ON")
            {
                dvSOR.Attributes.Add("style", "display");
            }
            else
            {
                dvSOR.Attributes.Add("style", "display:none");
            }

            cmbExchange.Focus();
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("TradeBook.aspx", "Page_Load", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    /// <summary>
    /// Copies all filters into the user control and then binds it. When bCheckQueryString is true,
    /// the query string can narrow the result to one segment and token and can set the description
    /// label; otherwise the label is cleared.
    /// </summary>
    private void BindTradeBook(bool bCheckQueryString)
    {
        try
        {
            // Reset first so that only a query-string value read in this call can make these
            // nonzero.
            TradeBookUC.MarketSegmentId = 0;
            TradeBookUC.Token = 0;
            TradeBookUC.Market = cmbExchange.SelectedItem.Text;
            TradeBookUC.ProductType = cmbProductType.SelectedItem.Text;
            TradeBookUC.Symbol = txtSymbol.Text.ToUpper().Trim();
            TradeBookUC.OrderType = Convert.ToInt32(cmbOrderType.SelectedValue);
            // The control receives these flags as the strings "1" and "0", not as booleans.
            TradeBookUC.IsPOSChecked = chkPos.Checked ? "1" : "0";
            TradeBookUC.IsSORChecked = chkSOR.Checked ? "1" : "0";
            TradeBookUC.IsSPOSChecked = chkSPOS.Checked ? "1" : "0";

            if (bCheckQueryString)
            {
                if (Request.QueryString["SegId"] != null)
                {
                    // A non-numeric SegId throws here, and the catch logs it, so the grid is not
                    // bound for this request.
                    int iSegmentId = Convert.ToInt32(Request.QueryString["SegId"]);
                    TradeBookUC.MarketSegmentId = CommonMethods.GetMappedMarketSegmentId(iSegmentId);
                    cmbExchange.SelectedValue = iSegmentId.ToString();
                    // Mono's setter keeps the old selection instead of throwing.
                    if (cmbExchange.SelectedValue != iSegmentId.ToString())
                        throw new ArgumentOutOfRangeException("SegId");
                    // Refreshed because Market was copied before the selection was changed from
                    // the query string.
                    TradeBookUC.Market = cmbExchange.SelectedItem.Text;
                }

                if (Request.QueryString["Token"] != null)
                {
                    TradeBookUC.Token = Convert.ToInt32(Request.QueryString["Token"]);
                }

                if (Request.QueryString["ScripDesc"] != null)
                {
                    string strDescription = Request.QueryString["ScripDesc"];
                    // AMP; stands in for an ampersand, which would otherwise start a new query
                    // parameter. For example, ScripDesc=A AMP;B becomes A &B and is shown encoded
                    // as A &amp;B.
                    if (strDescription.IndexOf("AMP;") != -1)
                        strDescription = strDescription.Replace("AMP;", "&");
                    lblDescription.Text = HttpUtility.HtmlEncode(strDescription);
                }
                else
                {
                    lblDescription.Text = "";
                }
            }
            else
            {
                lblDescription.Text = "";
            }

            // Any exception raised earlier in this method skips this bind.
            TradeBookUC.BindTradeBook();
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("TradeBook.aspx", "BindTradeBook", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    /// <summary>
    /// Passes false, so any segment, token or description taken from the query string is dropped
    /// and the label is cleared.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            // bind TradeBook GridView
            BindTradeBook(false);
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("TradeBook.aspx", "btnSubmit_Click", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Redirect ends the current response, so nothing after this call runs.
        Response.Redirect("~/LBS/NetNetM.aspx?MenuId=506&Page=General");
    }
    /// <summary>
    /// Verifies that the control be rendered in server form.
    /// </summary>
    /// <param name="control">The control.</param>
    public override void VerifyRenderingInServerForm(Control control)
    {
        // Intentionally empty
    }
}
