/*
 * Sets up MVC at start-up: areas, routes and the compiled view engine.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using BRARENEX.Web.Common;

namespace ASP
{
    // The application's start: Mono runs this type from the assembly (see App_global.asax.compiled).
    public class global_asax : HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            // The .axd ignore rule is registered before the default route so that route does not
            // take those requests.
            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Widget", action = "CPSummary", id = UrlParameter.Optional },
                new[] { "BRARENEX.Web.Controllers" });
            // Inserting at index 0 makes the compiled engine the first one asked for a view.
            ViewEngines.Engines.Insert(0, new CompiledViewEngine());
        }
    }
}
