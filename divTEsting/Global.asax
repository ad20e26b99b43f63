<%@ Application Inherits="divTEsting.MvcApplication" Language="C#" %>
