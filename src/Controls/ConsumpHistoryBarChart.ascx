<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ConsumpHistoryBarChart.ascx.cs" Inherits="CalreRio.Portals.Clients.Controls.ConsumpHistoryBarChart" %>
<div class="consumption-history">
    <h3><asp:Literal ID="ltrTitleConsumptionHistory" runat="server" /></h3>
    <%-- Series 0 holds the estimated values, series 1 the real ones (the code-behind fills them in that order). --%>
    <telerik:RadHtmlChart ID="ColumnChart1" runat="server">
        <PlotArea>
            <Series>
                <telerik:ColumnSeries Name="Estimado (kWh)">
                    <TooltipsAppearance ClientTemplate="#= value # kWh" />
                </telerik:ColumnSeries>
                <telerik:ColumnSeries Name="Real (kWh)">
                    <TooltipsAppearance ClientTemplate="#= value # kWh" />
                </telerik:ColumnSeries>
            </Series>
        </PlotArea>
    </telerik:RadHtmlChart>
    <p><asp:Label ID="lblTotalDays" runat="server" /></p>
</div>
