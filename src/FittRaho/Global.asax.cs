/*
 * Sets up routing so URLs name a controller and action, defaulting to Admin/AdminView, and has MVC
 * build AdminController with a new FitRaho store.
 */
using FittRaho.Controllers;
using FittRaho.Models;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
namespace FittRaho
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}", new { controller = "Admin", action = "AdminView" });
            // Other types get null, so MVC falls back to its default construction.
            DependencyResolver.SetResolver(t => t == typeof(AdminController) ? new AdminController(new FitRaho()) : null, t => new object[0]);
        }
    }
}
