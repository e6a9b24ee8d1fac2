<%@ Page Language="C#" AutoEventWireup="true" CodeFile="PreviewArticle.aspx.cs" Inherits="PreviewArticle" %>
<%@ Register Src="~/controls/ArticleParser.ascx" TagPrefix="uc" TagName="ArticleParser" %>
<asp:Content ContentPlaceHolderID="cphMain" runat="server">
	<h2><asp:Literal ID="litHeader" runat="server" /></h2>
	<h3><asp:Literal ID="litTitle" runat="server" /></h3>
	<asp:Image ID="imgThumbnail" runat="server" />
	<asp:Image ID="imgImage" runat="server" />
	<uc:ArticleParser ID="ap" runat="server" />
	<asp:PlaceHolder ID="phValues" runat="server" />
</asp:Content>
