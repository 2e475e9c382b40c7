/*
 * Registers HandleErrorAttribute as a global filter and defines Auth, an authorization filter that
 * redirects to Admin/Login when the session holds no Kullanici value.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace SelsaVik
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
        public class Auth : FilterAttribute, IAuthorizationFilter
        {
            public void OnAuthorization(AuthorizationContext filterContext)
            {
                // Setting Result stops the action from running; when the value is present the
                // request continues unchanged.
                if (HttpContext.Current.Session["Kullanici"] == null)
                {
                    filterContext.Result = new RedirectToRouteResult(
                    new RouteValueDictionary
                    {
                        { "Action", "Login" },
                        { "Controller", "Admin" }
                    });
                }
            }
        }
    }
}
