/*
 * Guest comment on a blog post, linked to it by BlogId. IsReply holds the id of the comment being
 * answered, or 0 for a top-level comment.
 */
namespace SelsaVik.Models
{
    using System;
    
    public class Comments
    {
        public int CommentId { get; set; }
        public string GuestName { get; set; }
        public int IsReply { get; set; }
        public string Comment { get; set; }
        public bool IsActive { get; set; }
        public System.DateTime RegisterDate { get; set; }
        public int BlogId { get; set; }
    
        public virtual Blogs Blogs { get; set; }
    }
}
