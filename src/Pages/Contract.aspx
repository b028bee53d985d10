<%@ Page Language="C#" MasterPageFile="~/Pages/Master.Master" AutoEventWireup="true" CodeBehind="Contract.aspx.cs" Inherits="CalreRio.Portals.Clients.Pages.Contract" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <div class="contract-client">
        <h2><asp:Literal ID="ltrTitle_GeneralInfoPerson" runat="server" /></h2>
        <ul>
            <li><strong><asp:Literal ID="ltrClientName" runat="server" /></strong></li>
            <li><asp:Literal ID="ltrTitle_VAT" runat="server" />: <asp:Literal ID="ltrClientVAT" runat="server" /></li>
            <li><asp:Literal ID="ltrTitle_Address" runat="server" />: <asp:Literal ID="ltrClientAdress" runat="server" /></li>
            <li><asp:Literal ID="ltrTitle_Phone" runat="server" />: <asp:Literal ID="ltrClientPhone" runat="server" /></li>
            <li><asp:Literal ID="ltrTitle_Email" runat="server" />: <asp:Literal ID="ltrClientEmail" runat="server" /></li>
        </ul>
    </div>

    <div class="contract-payment">
        <h2><asp:Literal ID="ltrTitle_ShippingAndPayment" runat="server" /></h2>
        <ul>
            <li><asp:Literal ID="ltrTitle_CorresAddress" runat="server" />: <asp:Literal ID="ltrAddressCorres" runat="server" /></li>
            <li><asp:Literal ID="ltrTitle_ElectronicFactura" runat="server" />: <asp:Literal ID="ltrFactElect" runat="server" /></li>
            <li><asp:Literal ID="ltrTitle_PayMode" runat="server" />: <asp:Literal ID="ltrFormPag" runat="server" /></li>
            <li><asp:Literal ID="ltrTitle_IBAN" runat="server" />: <span id="currentNib"><asp:Literal ID="ltrIABNNIB" runat="server" /></span>
                <a href="#" onclick="return showChangeNib();"><asp:Literal ID="ltrTitleIbanChange" runat="server" /></a></li>
        </ul>
    </div>

    <div id="changeNib" class="contract-change-nib" style="display: none">
        <h3><asp:Literal ID="ltrTitleChangeNIB" runat="server" /></h3>
        <p><asp:Label ID="lblLastReadInfo" runat="server" /></p>
        <p><asp:Label ID="lblEnityBank" runat="server" AssociatedControlID="txtTitCntBanc" /><br /><asp:TextBox ID="txtTitCntBanc" runat="server" /></p>
        <p><label for="<%= txtEntidadeBanc.ClientID %>">Banco</label><br /><asp:TextBox ID="txtEntidadeBanc" runat="server" /></p>
        <p><asp:Label ID="lblNIB" runat="server" AssociatedControlID="txtNIB" /><br /><asp:TextBox ID="txtNIB" runat="server" /></p>
        <p>
            <a href="#" onclick="return sendChangeNib();"><asp:Literal ID="ltrBtnSend" runat="server" /></a>
            <asp:Image ID="imgLoad" runat="server" AlternateText="..." ImageUrl="/Images/loading.svg" style="display: none" />
            <span id="changeNibAnswer"></span>
        </p>
        <input type="hidden" id="hdn_change_password_field_all" runat="server" />
    </div>

    <div class="contract-details">
        <asp:RadioButtonList ID="rdbtnSelectedType" runat="server" AutoPostBack="true" RepeatDirection="Horizontal"
            OnSelectedIndexChanged="rdbtnSelectedType_SelectedIndexChanged">
            <asp:ListItem Value="EL" />
            <asp:ListItem Value="GN" />
        </asp:RadioButtonList>
        <h2><asp:Literal ID="ContractDetailsTitle" runat="server" /></h2>
        <ul>
            <li><asp:Literal ID="ltrTitle_CPE" runat="server" />: <asp:Literal ID="ltrCPE" runat="server" /></li>
            <li><asp:Literal ID="ltrTitle_Contract" runat="server" /> <asp:Literal ID="ltrNContract" runat="server" /></li>
            <li><asp:Literal ID="ltrTitle_State" runat="server" />: <asp:Literal ID="ltrState" runat="server" /></li>
            <li><asp:Literal ID="ltrTitle_InitialDate" runat="server" />: <asp:Literal ID="ltrInitialDate" runat="server" /></li>
            <li id="liConsumptionLocal" runat="server" visible="false"><asp:Literal ID="ltrTitle_ConsumptionLocalAddress" runat="server" />: <asp:Literal ID="ltrConsumptionLocalAddress" runat="server" /></li>
            <li><asp:Literal ID="ltrTitle_Tariff" runat="server" />: <asp:Literal ID="ltrTariff" runat="server" /></li>
            <li><asp:Literal ID="ltrTitle_TariffType" runat="server" />: <asp:Literal ID="ltrTariffType" runat="server" /></li>
            <li id="cicleTypeDetails" runat="server"><asp:Literal ID="ltrTitle_CycleType" runat="server" />: <asp:Literal ID="ltrCicleType" runat="server" /></li>
            <li id="TensionLevelDetails" runat="server"><asp:Literal ID="ltrTitle_TensionLevel" runat="server" />: <asp:Literal ID="ltrTensionLevel" runat="server" /></li>
            <li id="consumptionProfileDetails" runat="server"><asp:Literal ID="ltrTitle_ContractPot" runat="server" />: <asp:Literal ID="ltrContractPot" runat="server" /></li>
            <li id="contractCommunicationType" runat="server"><asp:Literal ID="ltrTitle_Communicationtype" runat="server" />: <asp:Literal ID="ltrCommunicationtype" runat="server" /></li>
        </ul>
    </div>

    <telerik:RadCodeBlock ID="RadCodeBlock1" runat="server">
        <script>
            function showChangeNib() {
                document.getElementById('changeNib').style.display = 'block';
                return false;
            }
            function sendChangeNib() {
                var answer = document.getElementById('changeNibAnswer');
                var loading = document.getElementById('<%= imgLoad.ClientID %>');
                var nib = document.getElementById('<%= txtNIB.ClientID %>').value;
                answer.innerHTML = '';
                loading.style.display = 'inline';
                callPageMethod('/Pages/Contract.aspx/ChangeNIB', {
                    txtTitCntBanc: document.getElementById('<%= txtTitCntBanc.ClientID %>').value,
                    txtEntidadeBanc: document.getElementById('<%= txtEntidadeBanc.ClientID %>').value,
                    txtNIB: nib
                }, function (d) {
                    loading.style.display = 'none';
                    answer.className = d && d.Result ? '' : 'error';
                    answer.textContent = d ? d.Content : '';
                    if (d && d.Result)
                        document.getElementById('currentNib').textContent = nib.replace(/ /g, '');
                });
                return false;
            }
        </script>
    </telerik:RadCodeBlock>
</asp:Content>
