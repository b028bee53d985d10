<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Menu.ascx.cs" Inherits="CalreRio.Portals.Clients.Controls.Menu" %>
<div class="menu">
    <ul>
        <li id="liOverview" runat="server"><asp:LinkButton ID="lnkOverview" runat="server" OnClick="lnkOverview_Click" /></li>
        <li id="liContract" runat="server"><asp:LinkButton ID="lnkContract" runat="server" OnClick="lnkContract_Click" /></li>
        <li id="liReadings" runat="server"><asp:LinkButton ID="lnkReadings" runat="server" OnClick="lnkReadings_Click" /></li>
        <li id="liInvoices" runat="server"><asp:LinkButton ID="lnkInvoices" runat="server" OnClick="lnkInvoices_Click" /></li>
    </ul>
</div>
