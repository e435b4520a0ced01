<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ViewSwitcher.ascx.cs" Inherits="ProyectoActividad4.ViewSwitcher" %>
<div id="viewSwitcher">
    Vista <%: CurrentView %> | <a href="<%: SwitchUrl %>">Cambiar a <%: AlternateView %></a>
</div>
