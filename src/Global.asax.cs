/*
 * Registers attribute-routed controller actions when the application starts.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace SmartForm
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapMvcAttributeRoutes();
        }
    }
}
