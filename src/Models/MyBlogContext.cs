/*
 * Database-first Entity Framework context. The connection string named MyBlogContext in config
 * supplies both the connection and the model mapping, and each DbSet exposes one table to the
 * controllers.
 */
namespace SelsaVik.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class MyBlogContext : DbContext
    {
        /// <summary>
        /// The "name=" form requires a connection string with this name in config; Entity Framework
        /// throws if it is missing.
        /// </summary>
        public MyBlogContext()
            : base("name=MyBlogContext")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Code First model building, so the model must come from the
            // metadata named in the connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Abouts> Abouts { get; set; }
        public virtual DbSet<BlogDetails> BlogDetails { get; set; }
        public virtual DbSet<Portfolios> Portfolios { get; set; }
        public virtual DbSet<Roles> Roles { get; set; }
        public virtual DbSet<Services> Services { get; set; }
        public virtual DbSet<Sliders> Sliders { get; set; }
        public virtual DbSet<Tags> Tags { get; set; }
        public virtual DbSet<Users> Users { get; set; }
        public virtual DbSet<WorkStyles> WorkStyles { get; set; }
        public virtual DbSet<Blogs> Blogs { get; set; }
        public virtual DbSet<Comments> Comments { get; set; }
    }
}
