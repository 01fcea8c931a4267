/*
 * Answers shift queries through _shiftservice: one shift by id, all shifts, the agents in a shift,
 * and the transactions in a shift. In this file, only GetAllShifts carries [Authorize], so it
 * requires an authenticated caller.
 */
using AutoMapper;
using Vallario.DTOs;
using Vallario.DomainModel;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace Vallario.Controllers
{
    [Route("api/[controller]")]
    [ApiController]

    public partial class ShiftController : ControllerBase
    {

        [HttpGet("GetShiftByID")]
        public async Task<IActionResult> GetShiftByID(Guid id)
        {
            var result = _shiftservice.GetShiftByID(id);
            // A shift that is not found is reported as 400.
            if (result == null) { return BadRequest(); }
            else
            {
                return Ok(result);
            }
        }

        [HttpGet("GetAllShifts")]
        [Authorize]
        public async Task<IActionResult> GetAllShifts()
        {
            return Ok(_shiftservice.GetAllShifts());
        }
        /// <param name="id">ID of the Shift</param>
        /// <returns>Agents - Avg Duration for Each Agent - sales during the shift</returns>

        [HttpGet("AgentsInShift")]
        public async Task<IActionResult> AgentsInShift(Guid id)
        {
            // Agents, their average durations and their sales are all produced by the service, and
            // the result is returned with 200 for any id.
            return Ok(_shiftservice.AgentsInShift(id));
        }
        [HttpGet("TransInShift")]
        public async Task<IActionResult> TransInShift(Guid id )
        {
            // No shift lookup happens first, so an unknown id still returns 200 with whatever the
            // service gives.
            return Ok(_shiftservice.TransInShift(id));
        }
    }
}
