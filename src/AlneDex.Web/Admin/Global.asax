<%@ Application Codebehind="Global.asax.cs" Inherits="AlneDex.Web.Admin.MvcApplication" Language="C#" %>
