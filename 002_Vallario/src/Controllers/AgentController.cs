using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Repositories.Interfaces;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class AgentController : ControllerBase
    {
        private IAgentSrevice _AgentService;
        public AgentController(IAgentSrevice agentService)
        {
            _AgentService = agentService;
        }

        
        [HttpPost("AddAgent")]
        public async Task<IActionResult> AddAgent(AgentDTO agentdto)
        {
            
            _AgentService.AddAgent(agentdto);
          return Ok("Done");
        }

        [HttpGet("GetAgentByID")]
        public async Task<IActionResult> GetAgentByID(Guid agentId)
        {
            return Ok(_AgentService.GetAgentByID(agentId));
        }

        [HttpGet("GetAllAgents")]
        public async Task<IActionResult> GetAllAgents()
        {
            return Ok(_AgentService.GetAllAgents());
        }

        [HttpGet("GetTransByAgent")]
        public async Task<IActionResult> GetTransactionsByAgent(Guid id)
        {
            return Ok(_AgentService.GetAllTransByAgent(id));
        }

        [HttpGet("GetBooksReservedByAgent")]
        public async Task<IActionResult> GetReservedBoksByAgent(Guid id) {
            return Ok(_AgentService.GetAllBooksReservedByAgent(id));
        }
        }
}
