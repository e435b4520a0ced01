// Stand-in for Microsoft.AspNet.FriendlyUrls, which the package registry here does not serve:
// only the members that ProyectoActividad4 calls, written from their callers.
using System.IO;
using System.Web;
using System.Web.Compilation;
using System.Web.Hosting;
using System.Web.Routing;
using System.Web.UI;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace Microsoft.AspNet.FriendlyUrls
{
    public enum RedirectMode
    {
        Off
    }

    public class FriendlyUrlSettings
    {
        public RedirectMode AutoRedirectMode { get; set; }
    }

    public static class FriendlyUrlsRouteCollectionExtensions
    {
        public static void EnableFriendlyUrls(this RouteCollection routes, FriendlyUrlSettings settings)
        {
            routes.Add("AspNet.FriendlyUrls.SwitchView", new Route("__FriendlyUrls_SwitchView/{view}",
                new RouteValueDictionary { { "__switch", true } }, new SwitchViewHandler()));
            routes.Add(new Route("{*path}", new FriendlyUrlPageHandler()));
        }
    }

    // Serves "/Name" from ~/Name.aspx ("/" from Default.aspx); in the mobile view a master X.Master
    // becomes X.Mobile.Master where that file exists.
    class FriendlyUrlPageHandler : IRouteHandler
    {
        public IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            var path = "~/" + ((string)requestContext.RouteData.Values["path"] ?? "Default") + ".aspx";
            var files = HostingEnvironment.VirtualPathProvider;
            if (!files.FileExists(path))
            {
                throw new HttpException(404, "No existe la página " + path);
            }

            var page = (Page)BuildManager.CreateInstanceFromVirtualPath(path, typeof(Page));
            if (WebFormsFriendlyUrlResolver.IsMobileView(requestContext.HttpContext))
            {
                page.PreInit += (sender, e) =>
                {
                    var mobileMaster = Path.ChangeExtension(page.MasterPageFile, ".Mobile.Master");
                    if (mobileMaster != null && files.FileExists(mobileMaster))
                    {
                        page.MasterPageFile = mobileMaster;
                    }
                };
            }
            return page;
        }
    }

    // Remembers the view that the visitor chose, then sends it back to ReturnUrl.
    class SwitchViewHandler : IRouteHandler, IHttpHandler
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            return this;
        }

        public void ProcessRequest(HttpContext context)
        {
            var view = (string)context.Request.RequestContext.RouteData.Values["view"];
            context.Response.Cookies.Add(new HttpCookie(WebFormsFriendlyUrlResolver.ViewCookie, view));
            context.Response.Redirect(context.Request.QueryString["ReturnUrl"] ?? "~/");
        }
    }
}

namespace Microsoft.AspNet.FriendlyUrls.Resolvers
{
    public class WebFormsFriendlyUrlResolver
    {
        internal const string ViewCookie = "FriendlyUrls.View";

        // The visitor's chosen view ("Mobile" or "Desktop") wins over what the browser is.
        public static bool IsMobileView(HttpContextBase httpContext)
        {
            var chosen = httpContext.Request.Cookies[ViewCookie];
            if (chosen != null && (chosen.Value == "Mobile" || chosen.Value == "Desktop"))
            {
                return chosen.Value == "Mobile";
            }
            return httpContext.Request.Browser.IsMobileDevice;
        }
    }
}
