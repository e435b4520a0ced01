<%@ Page Title="Contacto" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Contact.aspx.cs" Inherits="ProyectoActividad4.Contact" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Contacto</h2>
    <p>Escríbanos para dudas sobre el servicio de divisas.</p>
</asp:Content>
