using AutoMapper;
using Vallario.Data;
using Vallario.DTOs;
using Vallario.Models;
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
            var result = await CURD<Shift>.GetByIdEntity(id);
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
            var result = await CURD<Shift>.GetAllEntity();
            if (result == null) { return BadRequest(); }
            else
            {
                return Ok(result);
            }
        }
        [HttpPost("AddShift")]
        public async Task<IActionResult> AddShift(ShiftDTO shiftdto)
        {
            var result = await shift.ClosingDay(shiftdto);

            if (result == null) { return BadRequest(" No Operation"); }
            else
           { return Ok(result); }
        }
        /// <param name="id">ID of the Shift</param>
        /// <returns>Agents - Avg Duration for Each Agent - sales during the shift</returns>

        [HttpGet("AgentsInShift")]
        public async Task<IActionResult> AgentsInShift(Guid id)
        {
            return Ok(await shift.ShiftAgents(id));
        }
        [HttpGet("TransInShift")]
        public async Task<IActionResult> TransInShift(Guid id )
        {
            return Ok(await shift.ShiftTrans(id));
        }
        [HttpPut("EditShift")]  
        public async Task<IActionResult> EditShift(ShiftDTO shiftdto)
        {
            var result = await shift.ModifyingDay(shiftdto);
            if (result == null) { return BadRequest(" No Operation"); }
            else
            { return Ok(result); }
        }
    }
}
