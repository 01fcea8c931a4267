using Vallario.DomainModel;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

namespace Vallario.Context
{
    public partial class VallarioDBContext : IdentityDbContext<Agent>
    {
    }
}
