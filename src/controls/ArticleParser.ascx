<%@ Control Language="C#" Inherits="Scripting.ArticleParser" %>
