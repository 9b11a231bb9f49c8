<%@ Control Language="C#" Inherits="UserControls_TradeBookUC" %>
<asp:GridView ID="gvTradeBook" runat="server" AllowPaging="true" PageSize="2" AutoGenerateColumns="false" CssClass="Grid">
<Columns>
<asp:BoundField DataField="TradeNo" HeaderText="Trade No" />
<asp:BoundField DataField="Exchange" HeaderText="Exchange" />
<asp:BoundField DataField="Symbol" HeaderText="Symbol" />
<asp:BoundField DataField="Product" HeaderText="Product" />
<asp:BoundField DataField="BuySell" HeaderText="Buy/Sell" />
<asp:BoundField DataField="Qty" HeaderText="Quantity" />
<asp:BoundField DataField="Price" HeaderText="Price" />
</Columns>
</asp:GridView>
