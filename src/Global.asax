<%@ Application Codebehind="Global.asax.cs" Inherits="CalreRio.Portals.Clients.Global" Language="C#" %>
