<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="CalreRio.Portals.Clients.Pages.Login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
    <link rel="stylesheet" href="/Styles/portal.css" />
</head>
<body>
    <form id="form1" runat="server" defaultbutton="asd">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <div class="content">
            <div class="language">
                <img id="imgCountryFlag" runat="server" alt="" /> <asp:Literal ID="ltrCountry" runat="server" />
                <ul>
                    <%-- Bound on every request after Page_Load, which reads the "?culture&resource" query; the
                         resource goes in as "=resource" since Mono joins two key-less values with "," --%>
                    <asp:Repeater ID="rptSelectLanguage" runat="server" OnLoad="SelectLanguage_SelectedIndexChanged">
                        <ItemTemplate>
                            <li><a href="/Pages/Login?<%# Eval("Value") %>&=<%# Eval("Resource") %>"><img src="<%# Eval("ImgURL") %>" alt="" /> <%# Eval("Text") %></a></li>
                        </ItemTemplate>
                    </asp:Repeater>
                </ul>
            </div>
            <h1><asp:Literal ID="ltrWelcome" runat="server" /></h1>
            <p><asp:Literal ID="ltrPleaseSignIn" runat="server" /></p>
            <p><asp:TextBox ID="txtUsername" runat="server" /></p>
            <p><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></p>
            <p>
                <a href="#" onclick="return openForgotAccount('ACCESS');"><asp:Literal ID="ltrGainAccess" runat="server" /></a> |
                <a href="#" onclick="return openForgotAccount('RECOVER');"><asp:Literal ID="ltrForgotPassword" runat="server" /></a>
            </p>
            <asp:LinkButton ID="asd" runat="server"><asp:Literal ID="ltrbtnTextSignIn" runat="server" /></asp:LinkButton>
            <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                <ContentTemplate>
                    <p class="error"><asp:Literal ID="ltrWrongLogin" runat="server" Visible="false" /></p>
                </ContentTemplate>
            </asp:UpdatePanel>
            <input type="hidden" id="hdnSelectedLanguage" runat="server" />
        </div>
    </form>
    <script>
        function openForgotAccount(requestFor) {
            window.location.href = '/Pages/ForgotAccount?' + requestFor + ',' + encodeURIComponent(document.getElementById('txtUsername').value);
            return false;
        }
    </script>
</body>
</html>
