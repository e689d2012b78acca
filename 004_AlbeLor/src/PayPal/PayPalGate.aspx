<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PayPalGate.aspx.cs" Inherits="AlbeLor.PayPal.Gate" %>
<html>
<body>
    <form id="form" runat="server">
    </form>
</body>
</html>
