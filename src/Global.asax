<%@ Application Inherits="SelsaVik.MvcApplication" Language="C#" %>
