/*
 * Blog page model: one page of active posts plus every active tag; the Blog action never sets
 * BlogId.
 */
using PagedList;
using System.Collections.Generic;
using System.Web;

namespace SelsaVik.Models.ViewModel
{
    public class BlogsViewModel
    {
        public int BlogId { get; set; }
        public IPagedList<Blogs> Blogs { get; set; }
        public List<Tags> Tags { get; set; }
    }
}
