/*
 * Exposes an HTTP POST action that hands an AgentDTO to the injected agent service and answers 200
 * with the text "Done".
 */
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Repositories.Interfaces;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    public partial class AgentController : ControllerBase
    {
        private IAgentService _AgentService;
        public AgentController(IAgentService agentService)
        {
            _AgentService = agentService;
        }

        
        [HttpPost("AddAgent")]
        public async Task<IActionResult> AddAgent(AgentDTO agentdto)
        {
            
            // AddAgent returns void, so the response carries no outcome of the add; only an
            // exception thrown here prevents the 200.
            _AgentService.AddAgent(agentdto);
          return Ok("Done");
        }
        }
}
