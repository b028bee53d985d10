<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Footer.ascx.cs" Inherits="CalreRio.Portals.Clients.Controls.Footer" %>
<div class="footer">&copy; CalreRio</div>
