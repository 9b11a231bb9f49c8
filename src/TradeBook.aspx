<%@ Page Language="C#" Inherits="TradeBook" %>
<%@ Register TagPrefix="ft" Namespace="FTWebControl" Assembly="TradeBook" %>
<%@ Register TagPrefix="uc" TagName="PopupHeader" Src="~/UserControls/PopupHeader.ascx" %>
<%@ Register TagPrefix="uc" TagName="PageMenu" Src="~/UserControls/PageMenuMUC.ascx" %>
<%@ Register TagPrefix="uc" TagName="TradeBook" Src="~/UserControls/TradeBookUC.ascx" %>
<html>
<head><title>Trade Book</title><%= strCSS %></head>
<body>
<form id="frmTradeBook" runat="server">
<uc:PopupHeader ID="PopupHeader1" runat="server" />
<uc:PageMenu ID="PMUC1" runat="server" />
<table><tr>
<td><ft:FTWebLabel ID="FTWebLabel3" runat="server" Text="Exchange" /> <asp:DropDownList ID="cmbExchange" runat="server" /></td>
<td><ft:FTWebLabel ID="FTWebLabel1" runat="server" Text="Symbol" /> <asp:TextBox ID="txtSymbol" runat="server" /></td>
<td><ft:FTWebLabel ID="FTWebLabel2" runat="server" Text="Product Type" /> <asp:DropDownList ID="cmbProductType" runat="server" /></td>
<td><ft:FTWebCheckBox ID="chkPos" runat="server" Text="POS" /></td>
<td id="dvSOR" runat="server"><ft:FTWebCheckBox ID="chkSOR" runat="server" Text="SOR" /></td>
<td><ft:FTWebCheckBox ID="chkSPOS" runat="server" Text="SPOS" /></td>
<td><ft:FTWebLabel ID="FTWebLabel4" runat="server" Text="Order Type" /> <asp:DropDownList ID="cmbOrderType" runat="server" /></td>
<td><ft:FTWebButton ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" />
<ft:FTWebButton ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" /></td>
</tr></table>
<ft:FTWebLabel ID="lblDescription" runat="server" />
<uc:TradeBook ID="TradeBookUC" runat="server" />
</form>
</body>
</html>
