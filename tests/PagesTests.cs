/*
 * Requests pages from the running site that the Site collection shares, and checks which master
 * each page renders in. The desktop master shows a nav element, and the mobile master shows a form
 * with a link to switch views. The switch test reuses one HttpClient, so the view cookie set by
 * the switch route carries into its later requests.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Xunit;

namespace ProyectoActividad4.Tests
{
    [Collection("Site")]
    public class PagesTests
    {
        /// <summary>
        /// Returns the href of the first anchor whose text begins with Cambiar a, or an empty
        /// string when the page has no such anchor.
        /// </summary>
        private static string SwitchLink(string page)
        {
            return Regex.Match(page, "<a href=\"([^\"]+)\">Cambiar a").Groups[1].Value;
        }

        [Theory]
        [InlineData("/About", "<h2>Acerca de</h2>")]
        [InlineData("/Contact.aspx", "<h2>Contacto</h2>")]
        public async Task PageOpensInTheDesktopMaster(string path, string heading)
        {
            // Redirects are not followed, so a 200 proves the page is served at the requested path
            // itself.
            using var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
            var response = await client.GetAsync(SiteFixture.Url + path);
            var page = await response.Content.ReadAsStringAsync();
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains(heading, page);
            Assert.Contains("<nav>", page);
        }

        [Fact]
        public async Task PageWithNoAspxAnswers404()
        {
            using var client = new HttpClient();
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync(SiteFixture.Url + "/NoExiste")).StatusCode);
        }

        [Fact]
        public async Task SwitchLinkMovesTheVisitorToMobileAndBack()
        {
            using var client = new HttpClient();
            var desktop = await client.GetStringAsync(SiteFixture.Url + "/About");

            var response = await client.GetAsync(SiteFixture.Url + SwitchLink(desktop));
            var mobile = await response.Content.ReadAsStringAsync();
            Assert.Equal("/About", response.RequestMessage.RequestUri.AbsolutePath);
            Assert.Contains("<form", mobile);
            Assert.Contains("Cambiar a Desktop", mobile);

            var back = await client.GetStringAsync(SiteFixture.Url + SwitchLink(mobile));
            Assert.Contains("<nav>", back);
            Assert.Contains("Cambiar a Mobile", back);
        }
    }
}
