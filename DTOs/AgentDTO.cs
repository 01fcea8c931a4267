/*
 * Input for creating an agent: a display name and the Guid of the shift the agent belongs to.
 */
using Vallario.DomainModel;

namespace Vallario.DTOs
{
    public class AgentDTO
    {
        public string AgentName { get; set; } 
        public Guid ShiftId { get; set; }
    }
}
