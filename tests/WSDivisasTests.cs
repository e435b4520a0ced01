/*
 * Calls the CoverDiv operation of the currency SOAP service over plain HTTP. The tests check the
 * returned text for both conversion directions and for an unknown conversion.
 */
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Xunit;

namespace ProyectoActividad4.Tests
{
    [Collection("Site")]
    public class WSDivisasTests
    {
        private static async Task<string> CoverDiv(string conversion, string monto)
        {
            // The arguments are pasted in without escaping, so they must be plain XML text.
            var envelope = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<CoverDiv xmlns=\"http://tempuri.org/\"><Conversion>" + conversion + "</Conversion><Monto>" + monto
                + "</Monto></CoverDiv></soap:Body></soap:Envelope>";
            var request = new HttpRequestMessage(HttpMethod.Post, SiteFixture.Url + "/Actividad4/WSDivisas.asmx")
            {
                Content = new StringContent(envelope, Encoding.UTF8, "text/xml")
            };
            request.Headers.Add("SOAPAction", "\"http://tempuri.org/CoverDiv\"");
            using var client = new HttpClient();
            // A non-success status, such as the 500 of a SOAP fault, throws here and fails the
            // test.
            var response = (await client.SendAsync(request)).EnsureSuccessStatusCode();
            var tempuri = XNamespace.Get("http://tempuri.org/");
            var body = XDocument.Parse(await response.Content.ReadAsStringAsync());
            var coverDivResponse = Assert.Single(body.Descendants(tempuri + "CoverDivResponse"));
            // The string cast gives null only when the CoverDivResult element is absent, which is
            // what the unmatched case expects.
            return (string)coverDivResponse.Element(tempuri + "CoverDivResult");
        }

        [Fact]
        public async Task ForeignToPesoMultipliesByTheRate()
        {
            // 10 times a rate of 17.16 gives 171.60, shown with two decimals.
            Assert.Equal("171.60 Pesos mexicanos", await CoverDiv("Dolares EU a Pesos Mx", "10"));
        }

        [Fact]
        public async Task PesoToForeignDividesWithThreeDecimals()
        {
            // 171.60 divided by the same 17.16 gives 10, shown with three decimals.
            Assert.Equal("10.000 Dolares EU", await CoverDiv("Pesos Mx a Dolares EU", "171.60"));
        }

        [Fact]
        public async Task UnmatchedConversionGivesNil()
        {
            Assert.Null(await CoverDiv("Pesos Mx a Yenes", "5"));
        }
    }
}
