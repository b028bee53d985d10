<%@ WebService Language="C#" Class="CalreRio.Portals.Nav.WSCalreRioWebPortal" %>
