<%@ Page Title="Inicio" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="ProyectoActividad4._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Actividad 4</h1>
    <p>Convierta divisas con el servicio web WSDivisas.</p>
</asp:Content>
