<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Maintenance.aspx.cs" Inherits="Maintenance" %>
<%@ Register Src="~/controls/ArticleParser.ascx" TagPrefix="uc" TagName="ArticleParser" %>
<!DOCTYPE html>
<html>
<head>
	<meta charset="utf-8" />
	<title>Održavanje</title>
	<%= GetCSS() %>
</head>
<body>
	<uc:ArticleParser ID="ap" runat="server" />
</body>
</html>
