<%@ Application Inherits="eSalesManager.MvcApplication" Language="C#" %>
