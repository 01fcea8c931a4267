using Vallario.DomainModel;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

namespace Vallario.Context
{
    public partial class VallarioDBContext : IdentityDbContext<Agent>
    {
        // The options that AddDbContext hands in carry the app's services, which the named
        // connection string in OnConfiguring is read from.
        public VallarioDBContext(DbContextOptions<VallarioDBContext> options) : base(options) { }
    }
}
