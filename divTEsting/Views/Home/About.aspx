<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>About</title></head>
<body>
    <h2>About</h2>
    <p>A grid of products whose grid and column widths come from the request's config values.</p>
    <p><%= Html.ActionLink("Products", "Index") %></p>
</body>
</html>
