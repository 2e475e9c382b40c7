// Stand-in for the Entity Data Model designer's output (.edmx): the build runs this to write
// src/App_Data/MyBlogModel.csdl, .ssdl and .msl from the entity classes of MyBlogContext.
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using SelsaVik.Models;

class Edm
{
    static void Main()
    {
        var builder = new DbModelBuilder();
        foreach (var set in typeof(MyBlogContext).GetProperties().Where(p => p.PropertyType.IsGenericType))
        {
            builder.RegisterEntityType(set.PropertyType.GetGenericArguments()[0]);
        }
        builder.Types().Where(t => t != typeof(BlogDetails)).Configure(t => t.HasKey(t.ClrType.Name.TrimEnd('s') + "Id"));
        builder.Entity<BlogDetails>().HasKey(d => d.BlogId).HasRequired(d => d.Blogs).WithOptional(b => b.BlogDetails);
        var edmx = new StringBuilder();
        using (var writer = XmlWriter.Create(edmx))
        {
            EdmxWriter.WriteEdmx(builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008")), writer);
        }
        foreach (var part in XDocument.Parse(edmx.ToString()).Root.Elements().First().Elements())
        {
            var name = part.Name.LocalName;
            var schema = part.Elements().First();
            if (name == "StorageModels")
            {
                schema.SetAttributeValue("Provider", "Mono.Data.Sqlite");
            }
            schema.Save("App_Data/MyBlogModel." + (name == "Mappings" ? "msl" : name == "StorageModels" ? "ssdl" : "csdl"));
        }
    }
}
