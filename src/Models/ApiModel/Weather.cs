/*
 * One weather entry; HomeController rewrites icon into an image URL.
 */
using System.Web;

namespace SelsaVik.Models.ApiModel
{
    public class Weather
    {
        public string description { get; set; }
        public string icon { get; set; }
    }
}
