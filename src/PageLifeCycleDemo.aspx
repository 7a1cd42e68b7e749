<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PageLifeCycleDemo.aspx.cs" Inherits="PV179_Demo.PageLifeCycleDemo" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <title>Page life cycle demo</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtText" runat="server" Text="Markup text" />
        <asp:Button ID="btnPostback" runat="server" Text="Postback" OnClick="btnPostback_Click" />
    </form>
</body>
</html>
