<%@ Page Language="C#" AutoEventWireup="true" CodeFile="PreviewItems.aspx.cs" Inherits="PreviewItems" %>
