/*
 * Entity Framework context exposing Users, configured by the Database1Entities connection string;
 * its throwing OnModelCreating means the model must come from mapping metadata, not code.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace eSalesManager.Models
{
    public class Database1Entities : DbContext
    {
        public Database1Entities()
            : base("name=Database1Entities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<User> Users { get; set; }
    }
}
