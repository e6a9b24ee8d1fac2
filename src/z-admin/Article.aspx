<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Article.aspx.cs" Inherits="z_admin_Article" ValidateRequest="false" %>
<!DOCTYPE html>
<html>
<head>
	<meta charset="utf-8" />
	<title>Članak</title>
</head>
<body>
	<form id="frmArticle" runat="server">
		<p>Kolona <asp:TextBox ID="txtColumn" runat="server" /></p>
		<p>Naslov <asp:TextBox ID="txtTitle" runat="server" /></p>
		<p>Tekst <asp:TextBox ID="txtText" runat="server" TextMode="MultiLine" /></p>
		<p>Sličica <asp:TextBox ID="txtThumbnail" runat="server" /></p>
		<p>Slika <asp:TextBox ID="txtImage" runat="server" /></p>
		<p>Ključ 1 <asp:TextBox ID="txtKey1" runat="server" /> Vrednost 1 <asp:TextBox ID="txtValue1" runat="server" /></p>
		<p>Ključ 2 <asp:TextBox ID="txtKey2" runat="server" /> Vrednost 2 <asp:TextBox ID="txtValue2" runat="server" /></p>
		<p>Ključ 3 <asp:TextBox ID="txtKey3" runat="server" /> Vrednost 3 <asp:TextBox ID="txtValue3" runat="server" /></p>
		<p>Ključ 4 <asp:TextBox ID="txtKey4" runat="server" /> Vrednost 4 <asp:TextBox ID="txtValue4" runat="server" /></p>
		<p>Ključ 5 <asp:TextBox ID="txtKey5" runat="server" /> Vrednost 5 <asp:TextBox ID="txtValue5" runat="server" /></p>
		<asp:Button ID="btnPreview" runat="server" Text="Pregled" OnClick="btnPreview_Click" />
	</form>
</body>
</html>
