<%@ Application Language="C#" CodeBehind="Global.asax.cs" Inherits="ProyectoActividad4.Global" %>
