<%-- Stand-in for the ERP's (NAV) web service WSCalreRioWebPortal: its endpoint. --%>
<%@ WebService Language="C#" Class="CalreRio.Portals.Nav.WSCalreRioWebPortal" %>
