<%@ Page Language="C#" MasterPageFile="~/Pages/Master.Master" AutoEventWireup="true" CodeBehind="P404.aspx.cs" Inherits="CalreRio.Portals.Clients.Pages.P404" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1><asp:Literal ID="Literal6" runat="server" Text="404" /></h1>
    <p><asp:Literal ID="Literal1" runat="server" Text="Página não encontrada." /></p>
</asp:Content>
