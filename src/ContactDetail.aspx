<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ContactDetail.aspx.cs" Inherits="ContactDetail" %>
<%@ Register Src="~/controls/ContactDetail.ascx" TagPrefix="uc" TagName="ContactDetail" %>
<asp:Content ContentPlaceHolderID="cphMain" runat="server">
	<uc:ContactDetail ID="ContactDetail1" runat="server" />
</asp:Content>
