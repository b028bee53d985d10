<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="InvoicesHistory.ascx.cs" Inherits="CalreRio.Portals.Clients.Controls.InvoicesHistory" %>
<div class="invoices-history">
    <h3><asp:Literal ID="ltrTitleHistoryFact" runat="server" /></h3>
    <telerik:RadHtmlChart ID="RadHtmlBillingMonth" runat="server">
        <PlotArea>
            <Series>
                <telerik:ColumnSeries DataFieldY="YValue">
                    <TooltipsAppearance ClientTemplate="#= value # €" />
                </telerik:ColumnSeries>
            </Series>
        </PlotArea>
    </telerik:RadHtmlChart>
    <telerik:RadHtmlChart ID="RadHtmlBillingDonut" runat="server" />
</div>
