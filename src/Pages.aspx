<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Pages.aspx.cs" Inherits="Pages" %>
