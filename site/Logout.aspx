<%@ Page Language="C#" %>
<html>
<body>
    <p>You have signed out.</p>
</body>
</html>
