/*
 * Home page model; Index fills each list with only the active rows of its table.
 */
using System.Collections.Generic;
using System.Web;

namespace SelsaVik.Models.ViewModel
{
    public class IndexViewModel
    {
        public List<Sliders> Sliders { get; set; }
        public List<Services> Services { get; set; }
        public List<WorkStyles> WorkStyles { get; set; }
        public List<Blogs> Blogs { get; set; }
    }
}
