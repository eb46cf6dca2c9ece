<%@ Page Inherits="Class.WebForm1" AutoEventWireup="false" %>
<html>
<body>
<form runat="server">
</form>
</body>
</html>
