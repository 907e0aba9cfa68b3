<%@ Application Inherits="OPMS_V1.Global" Language="C#" %>
