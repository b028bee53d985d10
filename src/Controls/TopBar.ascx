<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="TopBar.ascx.cs" Inherits="CalreRio.Portals.Clients.Controls.TopBar" %>
<div class="topbar">
    <div class="contract">
        <strong id="contractNumber"><asp:Literal ID="ltrContractNumber" runat="server" /></strong>
        <div><asp:Literal ID="ltrContractAddress" runat="server" /></div>
        <div><asp:Literal ID="ltrContractNLocalCons" runat="server" /></div>
        <ul id="contractList">
            <asp:Repeater ID="rptContracts" runat="server">
                <ItemTemplate>
                    <li><a href="#" onclick="return selectContract('<%# Eval("ContractNumber") %>');"><%# Eval("ContractNumber").ToString().Replace("mc|", "") %> - <%# Eval("SupplyAddress") %> <%# Eval("NLocalConsCPE") %></a></li>
                </ItemTemplate>
            </asp:Repeater>
        </ul>
    </div>
    <div class="user">
        <asp:Literal ID="ltrUserName" runat="server" /> (<asp:Literal ID="ltrUserID" runat="server" />)
        <asp:LinkButton ID="lnkChangePassword" runat="server" OnClick="lnkChangePassword_Click"><asp:Literal ID="ltrChangePassword" runat="server" /></asp:LinkButton>
        <asp:LinkButton ID="lnkSignOut" runat="server" OnClick="lnkSignOut_Click"><asp:Literal ID="ltrLogOut" runat="server" /></asp:LinkButton>
    </div>
    <div class="language">
        <img id="imgCountryFlag" runat="server" alt="" /> <asp:Literal ID="ltrCountry" runat="server" />
        <ul>
            <asp:Repeater ID="rptSelectLanguage" runat="server">
                <ItemTemplate>
                    <li><a href="#" onclick="return selectLanguage('<%# Eval("Value") %>', '<%# Eval("Resource") %>');"><img src="<%# Eval("ImgURL") %>" alt="" /> <%# Eval("Text") %></a></li>
                </ItemTemplate>
            </asp:Repeater>
        </ul>
    </div>
</div>
<script>
    function selectContract(contractID) {
        callPageMethod('/Pages/Overview.aspx/UpdateContract', { contractID: contractID }, reloadPage);
        return false;
    }
    function selectLanguage(language, resource) {
        callPageMethod('/Pages/Contract.aspx/UpdateLanguageSelection', { setLanguage: language, setResource: resource }, reloadPage);
        return false;
    }
</script>
