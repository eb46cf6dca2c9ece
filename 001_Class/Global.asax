<%@ Application Inherits="Class.Global" %>
