using Vallario.DomainModel;
using Microsoft.EntityFrameworkCore;
using System.Text.Json;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;

namespace Vallario.Context
{
    public class VallarioDBContext : IdentityDbContext<Agent>
    {
        // The options that AddDbContext hands in carry the app's services, which the named
        // connection string in OnConfiguring is read from.
        public VallarioDBContext(DbContextOptions<VallarioDBContext> options) : base(options) { }

        protected override void OnConfiguring(DbContextOptionsBuilder Options)
	    => Options.UseNpgsql("name=ConnectionStrings:Vallario");

        public DbSet<Author> Authors { get; set; }
        public DbSet<Book> Books { get; set; }
        public DbSet<Category> Categories { get; set; }
        public DbSet<Shift> Shifts { get; set; }
        public DbSet<Transaction> Transactions { get; set; }
        public DbSet<User> Users { get; set; }
    }
}
