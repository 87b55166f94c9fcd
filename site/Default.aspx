<%@ Page Language="C#" %>
<%@ Register TagPrefix="site" Namespace="ASP" Assembly="HeaderSeeker" %>
<html>
<body>
    <form runat="server">
        <site:control_header_seeker_ascx ID="Header" runat="server" />
    </form>
</body>
</html>
