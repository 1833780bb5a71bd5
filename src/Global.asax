<%@ Application Inherits="SmartForm.MvcApplication" %>
