/*
 * Blog post entity from the database-first model; the public pages list only posts whose IsActive
 * is true. The constructor creates empty comment and tag sets so a new post can take comments or
 * tags without a null check. The virtual navigation members let Entity Framework load related rows
 * lazily.
 */
namespace SelsaVik.Models
{
    using System;
    using System.Collections.Generic;
    
    public class Blogs
    {
        public Blogs()
        {
            this.Comments = new HashSet<Comments>();
            this.Tags = new HashSet<Tags>();
        }
    
        public int BlogId { get; set; }
        public string Title { get; set; }
        public string SubDescription { get; set; }
        public string ImageURL { get; set; }
        public DateTime RegisterDate { get; set; }
        public bool IsActive { get; set; }
    
        public virtual BlogDetails BlogDetails { get; set; }
        public virtual ICollection<Comments> Comments { get; set; }
        public virtual ICollection<Tags> Tags { get; set; }
    }
}
