<%@ Page Language="C#" MasterPageFile="~/Pages/Master.Master" AutoEventWireup="true" CodeBehind="Invoices.aspx.cs" Inherits="CalreRio.Portals.Clients.Pages.Invoices" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <telerik:RadScriptManager ID="RadScriptManager1" runat="server" />
    <telerik:RadAjaxManager ID="RadAjaxManager1" runat="server" />
    <style>.hide { display: none; }</style>

    <h2><asp:Literal ID="ltrTitle_InvoiceHistory" runat="server" /></h2>
    <%-- The argument is "number,type": ItemCommand asks the ERP for document "number", kind 0 (Fatura) or 4 --%>
    <telerik:RadGrid ID="RadGridInvoices" runat="server" AllowPaging="true" PageSize="10"
        OnNeedDataSource="RadGridInvoices_NeedDataSource" OnItemCommand="RadGridInvoices_ItemCommand"
        OnPageIndexChanged="RadGridInvoices_PageIndexChanged" OnPreRender="RadGridInvoices_PreRender">
        <MasterTableView>
            <Columns>
                <telerik:GridTemplateColumn UniqueName="DocumentNumber">
                    <ItemTemplate>
                        <asp:LinkButton ID="lnkGetInvoice" runat="server" CommandName="GETINVOICE"
                            CommandArgument='<%# Eval("DocumentNumber") + "," + Eval("DocumentType") %>'
                            Text='<%# Eval("DocumentNumber") %>' />
                    </ItemTemplate>
                </telerik:GridTemplateColumn>
                <telerik:GridBoundColumn DataField="DocumentType" />
                <telerik:GridBoundColumn DataField="StartDate" DataFormatString="{0:dd/MM/yyyy}" />
                <telerik:GridBoundColumn DataField="EndDate" DataFormatString="{0:dd/MM/yyyy}" />
                <telerik:GridBoundColumn DataField="EmissionDate" DataFormatString="{0:dd/MM/yyyy}" />
                <telerik:GridBoundColumn DataField="DueDate" DataFormatString="{0:dd/MM/yyyy}" />
                <telerik:GridBoundColumn DataField="Value" DataFormatString="{0:N2}" />
                <telerik:GridBoundColumn DataField="PendingValue" DataFormatString="{0:N2}" />
                <telerik:GridBoundColumn DataField="State" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>

    <%-- Hidden until RadGridPaymentAgreement_NeedDataSource finds agreements and sets class "show" --%>
    <p><a id="lnkPaymentAgreement" class="hide" href="#divPaymentAgreement"
        onclick="document.getElementById('divPaymentAgreement').style.display = 'block';"><asp:Literal ID="ltrPaymentAgreement" runat="server" /></a></p>

    <asp:Panel ID="PanelPlot" runat="server" />

    <h2><asp:Label ID="ltrClientMovements" runat="server" /></h2>
    <p>
        <telerik:RadDatePicker ID="RadFromDate" runat="server" />
        <telerik:RadDatePicker ID="RadToDate" runat="server" />
        <asp:Button ID="btnFilter" runat="server" OnClick="Filter_Click" />
    </p>
    <telerik:RadGrid ID="RadGridCurrentAccount" runat="server" AllowPaging="true" PageSize="10"
        OnNeedDataSource="RadGridCurrentAccount_NeedDataSource" OnItemCommand="RadGridCurrentAccount_ItemCommand"
        OnPageIndexChanged="RadGridCurrentAccount_PageIndexChanged" OnPreRender="RadGridCurrentAccount_PreRender">
        <MasterTableView>
            <Columns>
                <telerik:GridBoundColumn DataField="PostingDate" DataFormatString="{0:dd/MM/yyyy}" />
                <telerik:GridBoundColumn DataField="ValueDate" DataFormatString="{0:dd/MM/yyyy}" />
                <telerik:GridBoundColumn DataField="ContractClient" />
                <telerik:GridBoundColumn DataField="Description" />
                <telerik:GridBoundColumn DataField="Value" DataFormatString="{0:N2}" />
                <telerik:GridBoundColumn DataField="ControlBalance" DataFormatString="{0:N2}" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>

    <div id="divPaymentAgreement" style="display: none;">
        <h2><asp:Literal ID="ltrTitlePayAgreement" runat="server" /></h2>
        <telerik:RadGrid ID="RadGridPaymentAgreement" runat="server"
            OnNeedDataSource="RadGridPaymentAgreement_NeedDataSource" OnPreRender="RadGridPaymentAgreement_PreRender">
            <MasterTableView>
                <Columns>
                    <telerik:GridBoundColumn DataField="DocumentNumber" />
                    <telerik:GridBoundColumn DataField="AgreementNumber" />
                    <telerik:GridBoundColumn DataField="EmissionDate" DataFormatString="{0:dd/MM/yyyy}" />
                    <telerik:GridBoundColumn DataField="DueDate" DataFormatString="{0:dd/MM/yyyy}" />
                    <telerik:GridBoundColumn DataField="Value" DataFormatString="{0:N2}" />
                    <telerik:GridBoundColumn DataField="PendingValue" DataFormatString="{0:N2}" />
                    <telerik:GridBoundColumn DataField="State" />
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>
    </div>

    <asp:Image ID="imgLoad" runat="server" Visible="false" />
    <asp:Literal ID="Literal10" runat="server" Visible="false" />
</asp:Content>
