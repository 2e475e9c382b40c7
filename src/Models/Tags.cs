/*
 * Tag entity linked many-to-many to both blogs and portfolios; HomeController filters blogs by
 * TagId. The constructor starts both collections empty so a new tag can be linked before saving.
 */
namespace SelsaVik.Models
{
    using System;
    using System.Collections.Generic;
    
    public class Tags
    {
        public Tags()
        {
            this.Portfolios = new HashSet<Portfolios>();
            this.Blogs = new HashSet<Blogs>();
        }
    
        public int TagId { get; set; }
        public string TagName { get; set; }
        public bool IsActive { get; set; }
        public System.DateTime RegisterDate { get; set; }
    
        public virtual ICollection<Portfolios> Portfolios { get; set; }
        public virtual ICollection<Blogs> Blogs { get; set; }
    }
}
