<%@ Page Language="C#" AutoEventWireup="true" CodeFile="PreviewDynamicText.aspx.cs" Inherits="PreviewDynamicText" %>
