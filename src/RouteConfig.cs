/*
 * Turns on friendly URLs for the route table, with automatic redirects from .aspx paths to their
 * extensionless form switched off.
 */
using System.Web.Routing;
using Microsoft.AspNet.FriendlyUrls;

namespace ProyectoActividad4
{
    public static class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            var settings = new FriendlyUrlSettings();
            settings.AutoRedirectMode = RedirectMode.Off;
            routes.EnableFriendlyUrls(settings);
        }
    }
}
