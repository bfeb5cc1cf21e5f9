<%@ Application Inherits="eSalesManager.MvcApplication" %>
