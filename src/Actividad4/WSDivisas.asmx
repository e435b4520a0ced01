<%@ WebService Language="C#" CodeBehind="WSDivisas.asmx.cs" Class="ProyectoActividad4.Actividad4.WSDivisas" %>
