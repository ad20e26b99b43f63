<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<IEnumerable<divTEsting.Models.Product>>" %>
<%
    // The width set under a key in ViewData["config"] as a style; a key the config lacks gives none.
    var config = (IDictionary<string, int>)ViewData["config"];
    Func<string, string> Width = key => config.ContainsKey(key) ? "width:" + config[key] + "px" : "";
%>
<!DOCTYPE html>
<html>
<head><title>Products</title></head>
<body>
    <p><%= Html.ActionLink("About", "About") %></p>
    <table id="Grid" border="1" style="<%= Width("GridWidth") %>">
        <tr>
            <th style="<%= Width("PNameWidth") %>">PName</th>
            <th style="<%= Width("CnameWidth") %>">CName</th>
            <th style="<%= Width("Price") %>">Price</th>
        </tr>
        <% foreach (var product in Model) { %>
        <tr>
            <td><%: product.PName %></td>
            <td><%: product.CName %></td>
            <td><%: product.Price %></td>
        </tr>
        <% } %>
    </table>
</body>
</html>
