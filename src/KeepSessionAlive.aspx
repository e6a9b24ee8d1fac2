<%@ Page Language="C#" AutoEventWireup="true" CodeFile="KeepSessionAlive.aspx.cs" Inherits="KeepSessionAlive" %>
