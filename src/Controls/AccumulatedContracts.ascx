<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="AccumulatedContracts.ascx.cs" Inherits="CalreRio.Portals.Clients.Controls.AccumulatedContracts" %>
<div class="accumulated-contracts">
    <h3><asp:Literal ID="ltrTitleSituationAcc" runat="server" /></h3>
    <div>
        <h4><asp:Literal ID="ltrTitleCredit" runat="server" /></h4>
        <p class="value" id="allContractsCredit"><asp:Literal ID="ltrAllContractsInvoiceCredit" runat="server" /></p>
        <asp:Label ID="lblAllContractsInvoiceCreditNumber" runat="server" />
    </div>
    <div>
        <h4><asp:Literal ID="ltrTitleVenCredit" runat="server" /></h4>
        <p class="value" id="allContractsCreditVenc"><asp:Literal ID="ltrAllContractsInvoiceCreditVenc" runat="server" /></p>
        <asp:Label ID="lblAllContractsInvoiceCreditVencNumber" runat="server" />
    </div>
</div>
