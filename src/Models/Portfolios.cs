namespace SelsaVik.Models
{
    using System.Collections.Generic;
    
    public class Portfolios
    {
        public Portfolios()
        {
            this.Tags = new HashSet<Tags>();
        }
    
        public int PortfolioId { get; set; }
        public string Title { get; set; }
        public bool IsActive { get; set; }
    
        public virtual ICollection<Tags> Tags { get; set; }
    }
}
