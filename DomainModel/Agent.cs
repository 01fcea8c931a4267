/*
 * A shop agent is an ASP.NET Core Identity user, so it inherits Identity's string Id, user name,
 * email and password hash, and adds a name and the shift it works in.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Identity;

namespace Vallario.DomainModel
{
    public class Agent: IdentityUser
    {
        public string AgentName { get; set; }
        /// <summary>
        /// Under EF Core conventions, ShiftId with the Shift navigation forms the foreign key, and
        /// because the Guid is non-nullable the link is required.
        /// </summary>
        public Guid ShiftId { get; set; }
        public Shift Shift { get; set; }
    }
}
