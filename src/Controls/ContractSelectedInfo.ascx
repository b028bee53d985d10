<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ContractSelectedInfo.ascx.cs" Inherits="CalreRio.Portals.Clients.Controls.ContractSelectedInfo" %>
<div class="contract-selected-info">
    <h3><asp:Literal ID="ltrTitleInvoiceInfo" runat="server" /></h3>
    <asp:Panel ID="Panel1" runat="server">
        <h4><asp:Literal ID="ltrTitleLastInvoiceValue" runat="server" /></h4>
        <p class="value" id="lastInvoice"><asp:Literal ID="ltrInvoiceLast" runat="server" /></p>
        <asp:Label ID="lblInvoicePercentage" runat="server" />
    </asp:Panel>
    <asp:Panel ID="Panel2" runat="server">
        <h4><asp:Literal ID="ltrTitleCredit" runat="server" /></h4>
        <p class="value" id="invoiceCredit"><asp:Literal ID="ltrInvoiceCredit" runat="server" /></p>
        <asp:Label ID="lblInvoiceCreditNumber" runat="server" />
    </asp:Panel>
    <asp:Panel ID="Panel3" runat="server">
        <h4><asp:Literal ID="ltrTitleVenCredit" runat="server" /></h4>
        <p class="value" id="invoiceCreditVenc"><asp:Literal ID="ltrInvoiceCreditVenc" runat="server" /></p>
        <asp:Label ID="lblInvoiceCreditVencNumber" runat="server" />
    </asp:Panel>
</div>
