<%@ Page Language="C#" AutoEventWireup="true" CodeFile="PageError.aspx.cs" Inherits="PageError" %>
