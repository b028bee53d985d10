<%@ Page Language="C#" MasterPageFile="~/Pages/Master.Master" AutoEventWireup="true" CodeBehind="ChangePassword.aspx.cs" Inherits="CalreRio.Portals.Clients.Pages.ChangePassword" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1><asp:Literal ID="ltrChangePasswordTitle" runat="server" /></h1>
    <p><asp:Literal ID="ltrCurrentPassword" runat="server" /><br /><asp:TextBox ID="txtNowPassword" runat="server" TextMode="Password" /></p>
    <p><asp:Literal ID="ltrNewPassword" runat="server" /><br /><asp:TextBox ID="txtNewPassword" runat="server" TextMode="Password" /></p>
    <p><asp:Literal ID="ltrConfirmNewPassword" runat="server" /><br /><asp:TextBox ID="txtConfirmPassword" runat="server" TextMode="Password" /></p>
    <p><a href="#" id="btnChangePassword" onclick="return changePassword();"><asp:Literal ID="ltrBtnChangePassword" runat="server" /></a></p>
    <p id="changePasswordAnswer"></p>
    <telerik:RadCodeBlock ID="RadCodeBlock1" runat="server">
        <script>
            function changePassword() {
                var data = {
                    NowPassword: document.getElementById('<%= txtNowPassword.ClientID %>').value,
                    NewPassword: document.getElementById('<%= txtNewPassword.ClientID %>').value,
                    ConfNewPassword: document.getElementById('<%= txtConfirmPassword.ClientID %>').value
                };
                callPageMethod('/Pages/ChangePassword.aspx/ChangePasswordF', data, function (d) {
                    var answer = document.getElementById('changePasswordAnswer');
                    answer.className = d && d.Result ? '' : 'error';
                    answer.innerHTML = d ? d.Content : '';
                });
                return false;
            }
        </script>
    </telerik:RadCodeBlock>
</asp:Content>
