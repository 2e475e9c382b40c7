/*
 * Portfolio page model holding the active portfolios and active tags.
 */
using System.Collections.Generic;
using System.Web;

namespace SelsaVik.Models.ViewModel
{
    public class PortfolioViewModel
    {
        public List<Portfolios> Portfolios { get; set; }
        public List<Tags> Tags { get; set; }
    }
}
