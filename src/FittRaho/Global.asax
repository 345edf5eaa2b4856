<%@ Application Inherits="FittRaho.MvcApplication" %>
