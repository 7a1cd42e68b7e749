<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="PV179_Demo._Default" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <title>PV179 Demo</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtText" runat="server" />
    </form>
    <p><%: MyDynamicallyComputedText(txtText.Text) %></p>
</body>
</html>
