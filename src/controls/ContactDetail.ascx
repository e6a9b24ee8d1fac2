<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ContactDetail.ascx.cs" Inherits="controls_ContactDetail" %>
<asp:Repeater ID="rptContact" runat="server">
	<ItemTemplate>
		<h2><%# HttpUtility.HtmlEncode(Eval("name")) %></h2>
		<p>Telefon: <%# HttpUtility.HtmlEncode(Eval("phone")) %></p>
		<p>E-pošta: <%# HttpUtility.HtmlEncode(Eval("email")) %></p>
	</ItemTemplate>
</asp:Repeater>
