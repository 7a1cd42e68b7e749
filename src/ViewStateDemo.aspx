<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ViewStateDemo.aspx.cs" Inherits="PV179_Demo.ViewStateDemo" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <title>View state demo</title>
</head>
<body>
    <form id="form1" runat="server">
        <p><asp:Label ID="lblText1" runat="server" /> <asp:Button ID="btnSetText1" runat="server" Text="Set text #1" /></p>
        <p><asp:Label ID="lblText2" runat="server" EnableViewState="false" /> <asp:Button ID="btnSetText2" runat="server" Text="Set text #2" /></p>
        <p><asp:TextBox ID="txtText1" runat="server" /> <asp:Button ID="btnPrintText" runat="server" Text="Print text" /> <asp:TextBox ID="txtText2" runat="server" /></p>
    </form>
</body>
</html>
