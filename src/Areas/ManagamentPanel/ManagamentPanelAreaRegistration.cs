/*
 * Registers the ManagamentPanel MVC area with one route under that URL prefix, where Index is the
 * default action and id is optional.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace SelsaVik.Areas.ManagamentPanel
{
    public class ManagamentPanelAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "ManagamentPanel";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            // No controller default is given, so a URL must name the controller segment to match
            // this route.
            context.MapRoute(
                "ManagamentPanel_default",
                "ManagamentPanel/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
