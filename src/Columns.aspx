<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Columns.aspx.cs" Inherits="Columns" ValidateRequest="false" %>
