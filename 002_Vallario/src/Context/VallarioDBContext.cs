using Vallario.DomainModel;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

namespace Vallario.Context
{
    public class VallarioDBContext : IdentityDbContext<Agent>
    {
        protected override void OnConfiguring(DbContextOptionsBuilder Options)
        {
            Options.UseSqlServer("Server=.;Database=VallaRioDB;User Id=sa;Password=YOUR_DB_PASSWORD;TrustServerCertificate=True");
        }

        public DbSet<Author> Authors { get; set; }
        public DbSet<Book> Books { get; set; }
        public DbSet<Category> Categories { get; set; }
        public DbSet<Shift> Shifts { get; set; }
        public DbSet<Transaction> Transactions { get; set; }
        public DbSet<User> Users { get; set; }
    }
}
