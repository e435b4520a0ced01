/*
 * Code-behind for the mobile master page; Page_Load is empty and its form and placeholders come
 * from the designer partial.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ProyectoActividad4
{
    public partial class Site_Mobile : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
