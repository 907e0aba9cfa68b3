<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="StartAd.aspx.cs" Inherits="OPMS_V1.Public.StartAd" %>
