// Stand-in for the PagedList package, which no registry here serves: only the members this site calls.
namespace PagedList
{
    using System.Collections.Generic;
    using System.Linq;

    public interface IPagedList<T> : IEnumerable<T>
    {
        int PageCount { get; }
    }

    public class PagedList<T> : List<T>, IPagedList<T>
    {
        public PagedList(ICollection<T> all, int pageNumber, int pageSize)
            : base(all.Skip((pageNumber - 1) * pageSize).Take(pageSize))
        {
            PageCount = (all.Count + pageSize - 1) / pageSize;
        }

        public int PageCount { get; private set; }
    }

    public static class PagedListExtensions
    {
        public static IPagedList<T> ToPagedList<T>(this List<T> source, int pageNumber, int pageSize)
        {
            return new PagedList<T>(source, pageNumber, pageSize);
        }
    }
}
