/*
 * Holds a blog's long description and author data, sharing BlogId with its Blogs row in a
 * one-to-one link.
 */
namespace SelsaVik.Models
{
    public class BlogDetails
    {
        public int BlogId { get; set; }
        public string Description { get; set; }
        public string AuthorJob { get; set; }
        public string AuthorImage { get; set; }
        public string Author { get; set; }
    
        public virtual Blogs Blogs { get; set; }
    }
}
