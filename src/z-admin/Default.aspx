<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Default.aspx.cs" Inherits="z_admin_Default" %>
<!DOCTYPE html>
<html>
<head>
	<meta charset="utf-8" />
	<title>Podešavanje</title>
</head>
<body>
	<form id="frmSetup" runat="server">
		<asp:Button ID="btnInstall" runat="server" Text="Instaliraj" OnClick="btnInstall_Click" />
		<asp:HyperLink ID="hlArticle" runat="server" NavigateUrl="Article.aspx" Text="Novi članak" />
	</form>
</body>
</html>
