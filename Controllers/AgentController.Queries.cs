/*
 * Serves read-only agent lookups over HTTP GET. Each action calls _AgentService synchronously and
 * wraps what it returns in an HTTP response. The transaction and reservation queries first look
 * the agent up by the same id and return 400 when it is not found. That way, an unknown id never
 * reaches the list queries.
 */
using AutoMapper;
using Vallario.DTOs;
using Vallario.DomainModel;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public partial class AgentController : ControllerBase
    {
        [HttpGet("GetAgentByID")]
        public async Task<IActionResult> GetAgentByID(Guid agentId)
        {
            var result = _AgentService.GetAgentByID(agentId);
            if (result == null)
            {
                // A missing agent is reported as 400 Bad Request rather than 404.
                return BadRequest();
            }
            else
            {
                return Ok(result);
            }
        }

        [HttpGet("GetAllAgents")]
        public async Task<IActionResult> GetAllAgents()
        {
            // There is no null check here, so whatever the service returns is sent with status
            // 200.
            return Ok(_AgentService.GetAllAgents());
        }

        [HttpGet("GetTransByAgent")]
        public async Task<IActionResult> GetTransactionsByAgent(Guid id)
        {
            var agent = _AgentService.GetAgentByID(id);
            if (agent == null) { return BadRequest(); }
            else
            {
                // This is reached only when the agent exists, so the list query always receives a
                // known id.
                return Ok(_AgentService.GetAllTransByAgent(id));
            }
        }
        [HttpGet("GetBooksReservedByAgent")]
        public async Task<IActionResult> GetReservedBooksByAgent(Guid id)
        {
            var agent = _AgentService.GetAgentByID(id);
            if (agent == null) { return BadRequest(); }
            else
            {
                return Ok(_AgentService.GetAllBooksReservedByAgent(id));
            }
        }
    }
}
