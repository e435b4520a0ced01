/*
 * User control that builds a link for switching between the mobile and desktop views. Page_Load
 * asks the FriendlyUrls resolver which view the request uses and names the other one as the
 * alternate. It then builds SwitchUrl from the library's switch-view route, carrying the current
 * raw URL along as ReturnUrl.
 */
using System;
using System.Web;
using System.Web.Routing;
using System.Web.UI;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace ProyectoActividad4
{
    public partial class ViewSwitcher : System.Web.UI.UserControl
    {
        protected string CurrentView { get; private set; }
        protected string AlternateView { get; private set; }
        protected string SwitchUrl { get; private set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            var mobileView = WebFormsFriendlyUrlResolver.IsMobileView(new HttpContextWrapper(Context));
            CurrentView = mobileView ? "Mobile" : "Desktop";
            AlternateView = mobileView ? "Desktop" : "Mobile";

            var switchRouteName = "AspNet.FriendlyUrls.SwitchView";
            // The RouteCollection indexer returns null for an unknown name rather than throwing.
            var switchRoute = RouteTable.Routes[switchRouteName];
            if (switchRoute == null)
            {
                // If the switch route has not been registered yet, then hide this
                Visible = false;
                return;
            }

            // On a desktop request AlternateView is "Mobile", so the route values ask for the
            // mobile view.
            var switchUrl = GetRouteUrl(switchRouteName, new { view = AlternateView, __switch = true });
            // UrlEncode escapes the raw path and its query so they travel as a single ReturnUrl
            // value.
            SwitchUrl = switchUrl + "?ReturnUrl=" + HttpUtility.UrlEncode(Request.RawUrl);
        }
    }
}
