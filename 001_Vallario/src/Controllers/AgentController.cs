using AutoMapper;
using Vallario.Data;
using Vallario.DTOs;
using Vallario.Models;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public partial class AgentController : ControllerBase
    {
        [HttpPost("AddAgent")]
        public async Task<IActionResult> AddAgent(AgentDTO agentdto)
        {
            await CURD<Agent>.AddEntity(_Mapper.Map<Agent>(agentdto));
            var result = AgentHasReservedBooks(agentdto);
            return Ok(result);
        }
        [HttpGet("GetAgentByID")]
        public async Task<IActionResult> GetAgentByID(Guid agentId)
        {
            var result = await CURD<Agent>.GetByIdEntity(agentId);
            if (result == null)
            {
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
            var result = await CURD<Agent>.GetAllEntity();
            if (result == null)
            {
                return BadRequest("Error here");
            }
            else
            {
                return Ok(result.Select(x => AgentHasReservedBookstatus(_Mapper.Map<AgentDTO>(x))));
            }
        }

        [HttpGet("GetTransByAgent")]
        public async Task<IActionResult> GetTransactionsByAgent(Guid id)
        {
            var agent = await CURD<Agent>.GetByIdEntity(id);
            if (agent == null) { return BadRequest(); }
            else
            {
                var result = await shift.AgentTransactions(id);
                return Ok(result);
            }
        }
        [HttpGet("GetBooksReservedByAgent")]
        public async Task<IActionResult> GetReservedBoksByAgent(Guid id)
        {
            var agent = await CURD<Agent>.GetByIdEntity(id);
            if (agent == null) { return BadRequest(); }
            else
            {
                return Ok(await shift.ReservedBooksByAgent(id));
            }
        }
    }
}
