/*
 * Entity Framework context that takes its connection from the named config entry and exposes the
 * UserRating table. OnModelCreating throws, so the model must come from that mapping rather than
 * from code-first conventions.
 */
namespace Rating_Example.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class Example_RatingDBEntities : DbContext
    {
        public Example_RatingDBEntities()
            : base("name=Example_RatingDBEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<UserRating> UserRating { get; set; }
    }
}
