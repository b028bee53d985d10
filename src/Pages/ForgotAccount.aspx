<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ForgotAccount.aspx.cs" Inherits="CalreRio.Portals.Clients.Pages.ForgotAccount" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
    <link rel="stylesheet" href="/Styles/portal.css" />
    <script src="/Scripts/portal.js"></script>
</head>
<body>
    <form id="form1" runat="server" defaultbutton="btnResetPassword">
        <div class="content">
            <h1 id="title" runat="server"></h1>
            <p><asp:TextBox ID="txtYourClientID" runat="server" /></p>
            <p><asp:LinkButton ID="btnResetPassword" runat="server" OnClientClick="return resetPassword();" /></p>
            <p id="forgotAccountAnswer"></p>
            <p><a href="/Pages/Login"><asp:Literal ID="ltrBAckToLogin" runat="server" /></a></p>
            <input type="hidden" id="RequestFor" runat="server" />
            <input type="hidden" id="SelectedLanguage" runat="server" />
            <input type="hidden" id="hdn_error_message" runat="server" />
            <input type="hidden" id="hdn_password_reset" runat="server" />
            <input type="hidden" id="hdn_reset_password_buttontext" runat="server" />
            <input type="hidden" id="hdn_password_reset_message" runat="server" />
            <input type="hidden" id="hdn_gain_access" runat="server" />
            <input type="hidden" id="hdn_gain_access_message" runat="server" />
            <input type="hidden" id="hdn_gain_access_buttontext" runat="server" />
        </div>
    </form>
    <script>
        function hiddenText(id) { return document.getElementById(id).value; }
        function isAccessRequest() { return hiddenText('RequestFor').toUpperCase() === 'ACCESS'; }

        document.getElementById('title').innerHTML = hiddenText(isAccessRequest() ? 'hdn_gain_access' : 'hdn_password_reset');
        document.getElementById('btnResetPassword').innerHTML = hiddenText(isAccessRequest() ? 'hdn_gain_access_buttontext' : 'hdn_reset_password_buttontext');

        function resetPassword() {
            var data = { UserName: document.getElementById('txtYourClientID').value, RequestFor: hiddenText('RequestFor') };
            callPageMethod('/Pages/ForgotAccount.aspx/ResetPassword', data, function (d) {
                var answer = document.getElementById('forgotAccountAnswer');
                answer.className = d && d.Result ? '' : 'error';
                if (d && d.Result)
                    answer.innerHTML = hiddenText(isAccessRequest() ? 'hdn_gain_access_message' : 'hdn_password_reset_message');
                else
                    answer.innerHTML = d ? d.Content : hiddenText('hdn_error_message');
            });
            return false;
        }
    </script>
</body>
</html>
