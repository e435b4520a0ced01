/*
 * Web service that converts an amount between Mexican pesos and four other currencies at fixed
 * rates written into the switch. The conversion label must match one case string exactly,
 * including spaces and capitals. Any other label, null included, reaches the default branch and
 * the method returns null.
 */
using System;
using System.Web;
using System.Web.Services;

namespace ProyectoActividad4.Actividad4
{
    /// <summary>
    /// Descripción breve de WSDivisas
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class WSDivisas : System.Web.Services.WebService
    {
        [WebMethod]
        public string CoverDiv(String Conversion, double Monto)
        {
            string result = null;
            double total = 0;
            switch (Conversion)
            {
                // Conversions into pesos multiply by the rate and format with two decimals, e.g.
                // 10 * 17.16 gives "171.60 Pesos mexicanos".
                case "Dolares EU a Pesos Mx":
                    total = (Monto * 17.16);
                    // N2 and N3 use the current culture's separators, so 1000 * 17.16 prints as
                    // 17,160.00 under an English culture.
                    result = total.ToString("N2") + " Pesos mexicanos";
                    break;
                case "Dolares Can a Pesos Mx":
                    total = (Monto * 12.75);
                    result = total.ToString("N2") + " Pesos mexicanos";
                    break;
                case "Euros a Pesos Mx":
                    total = (Monto * 18.64);
                    result = total.ToString("N2") + " Pesos mexicanos";
                    break;
                case "Libras a Pesos Mx":
                    total = (Monto * 21.81);
                    result = total.ToString("N2") + " Pesos mexicanos";
                    break;
                // Conversions out of pesos divide by the same rate used in the reverse direction
                // and keep three decimals, e.g. 100 / 17.16 gives "5.828 Dolares EU".
                case "Pesos Mx a Dolares EU":
                    total = (Monto / 17.16);
                    result = total.ToString("N3") + " Dolares EU";
                    break;
                case "Pesos Mx a Dolares Can":
                    total = (Monto / 12.75);
                    result = total.ToString("N3") + " Dolares Can";
                    break;
                case "Pesos Mx a Euros":
                    total = (Monto / 18.64);
                    result = total.ToString("N3") + " Euros";
                    break;
                case "Pesos Mx a Libras":
                    total = (Monto / 21.81);
                    result = total.ToString("N3") + " Libras";
                    break;
                default:
                    break;
            }

            return result;
        }
    }
}
