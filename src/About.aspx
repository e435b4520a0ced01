<%@ Page Title="Acerca de" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="About.aspx.cs" Inherits="ProyectoActividad4.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Acerca de</h2>
    <p>Sitio de la Actividad 4: páginas y un servicio de conversión de divisas.</p>
</asp:Content>
