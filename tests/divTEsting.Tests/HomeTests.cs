/*
 * Sends requests to the web app's pages and AJAX action and checks the answers against the
 * Products table. ProductNames reads that table straight from the database on each call, so the
 * expectations follow whatever rows are there. IClassFixture makes xUnit build one WebAppFixture
 * for the whole class, so all tests share its client and the app starts at most once for them.
 */
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using MySql.Data.MySqlClient;
using Xunit;

namespace divTEsting.Tests
{
    public class HomeTests : IClassFixture<WebAppFixture>
    {
        readonly HttpClient client;

        public HomeTests(WebAppFixture app)
        {
            client = app.Client;
        }

        // The product names in the Products table, read straight from MariaDB.
        static List<string> ProductNames()
        {
            var names = new List<string>();
            using (var connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["resizablegrid"].ConnectionString))
            using (var command = new MySqlCommand("SELECT PName FROM Products", connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        names.Add(reader.IsDBNull(0) ? null : reader.GetString(0));
            }
            return names;
        }

        [Fact]
        public async Task IndexListsEveryProductWithTheDefaultWidths()
        {
            string page = await client.GetStringAsync("");
            List<string> names = ProductNames();
            // One <tr> more than the number of products is expected, so three products give four
            // matches.
            Assert.Equal(names.Count + 1, Regex.Matches(page, "<tr>").Count);
            // Null names have no text to look for, so only the others are checked.
            Assert.All(names.Where(n => n != null), n => Assert.Contains("<td>" + n + "</td>", page));
            // The widths must appear in exactly this order and number, one for each width:Npx
            // style.
            Assert.Equal(new[] { "0", "100", "200", "200" },
                Regex.Matches(page, @"width:(\d+)px").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        [Fact]
        public async Task IndexTakesTheWidthsOfASuppliedConfigThatLacksSomeKeys()
        {
            string page = await client.GetStringAsync("?config[0].Key=GridWidth&config[0].Value=500&config[1].Key=Price&config[1].Value=50");
            Assert.Contains("<table id=\"Grid\" border=\"1\" style=\"width:500px\">", page);
            // With only GridWidth and Price given, exactly these two widths appear, so the parts
            // that lack a key carry no width style.
            Assert.Equal(new[] { "500", "50" }, Regex.Matches(page, @"width:(\d+)px").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        [Fact]
        public async Task AboutAnswers()
        {
            Assert.Contains("<h2>About</h2>", await client.GetStringAsync("Home/About"));
        }

        [Fact]
        public async Task GetProductinfoAnswersTheGridsAjaxRequestWithDataAndTotal()
        {
            var request = new HttpRequestMessage(HttpMethod.Post, "Home/GetProductinfo") { Content = new StringContent("") };
            request.Headers.Add("X-Requested-With", "XMLHttpRequest");
            HttpResponseMessage response = await client.SendAsync(request);
            Assert.Equal("application/json", response.Content.Headers.ContentType.MediaType);
            // JavaScriptSerializer reads a whole number that fits into an int as an int, so total
            // can be compared with names.Count directly.
            var json = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(await response.Content.ReadAsStringAsync());
            List<string> names = ProductNames();
            Assert.Equal(names.Count, json["total"]);
            // Both lists are sorted, so the order of the rows in data does not matter.
            Assert.Equal(names.OrderBy(n => n), ((IEnumerable)json["data"]).Cast<Dictionary<string, object>>().Select(p => (string)p["PName"]).OrderBy(n => n));
        }
    }
}
