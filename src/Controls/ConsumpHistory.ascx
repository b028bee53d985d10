<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ConsumpHistory.ascx.cs" Inherits="CalreRio.Portals.Clients.Controls.ConsumpHistory" %>
<div class="consumption-history">
    <h3><asp:Literal ID="ltrTitleConsumptionHistory" runat="server" /></h3>
    <telerik:RadHtmlChart ID="RadHtmlConsumptionMonth" runat="server">
        <PlotArea>
            <Series>
                <telerik:ColumnSeries DataFieldY="YValue" />
            </Series>
        </PlotArea>
    </telerik:RadHtmlChart>
    <telerik:RadHtmlChart ID="RadHtmlBConsumptionDonut" runat="server">
        <PlotArea>
            <Series>
                <telerik:DonutSeries DataFieldY="YValue" NameField="XValue" />
            </Series>
        </PlotArea>
    </telerik:RadHtmlChart>
</div>
