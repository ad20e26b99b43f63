/*
 * Sets up the application once at startup. Application_Start registers areas first, then a global
 * HandleErrorAttribute filter, then the routes, so every later request is matched against the
 * route table filled here.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace divTEsting
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd handlers skip routing and go straight to their handlers.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // An empty path maps to Home/Index, and a missing id is allowed.
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
            );

        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
