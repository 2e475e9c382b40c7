/*
 * Carries the weather entries and market rows that Apiler downloads to its view.
 */
using SelsaVik.Models.ApiModel;
using System.Collections.Generic;
using System.Web;

namespace SelsaVik.Models.ViewModel
{
    public class ApiViewModel
    {
        public List<Weather> Weathers { get; set; }
        public List<ApiModel.Markets> markets { get; set; }
    }
}
