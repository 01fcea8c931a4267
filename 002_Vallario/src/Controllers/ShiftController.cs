using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Repositories.Interfaces;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    [Route("api/[controller]")]
    [ApiController]

    public class ShiftController : ControllerBase
    {
        private IShiftService _shiftservice;
        public ShiftController(IShiftService shiftservice)
        {
            _shiftservice = shiftservice;
        }

        [HttpGet("GetShiftByID")]
        public async Task<IActionResult> GetShiftByID(Guid id)
        {
            return Ok(_shiftservice.GetShiftByID(id));
        }

        [Authorize()]
        [HttpGet("GetAllShifts")]
        public async Task<IActionResult> GetAllShifts()
        {
            
            return Ok(_shiftservice.GetAllShifts());
        }

        [HttpPost("AddShift")]
        public async Task<IActionResult> AddShift(ShiftDTO shiftdto)
        {
            if (shiftdto.EndTime < shiftdto.StartTime)
                return BadRequest("maynf3sh");
            if ((shiftdto.EndTime-shiftdto.StartTime).TotalHours<3)
                return BadRequest("shifts can not be less than 3 hours");
            _shiftservice.AddShift(shiftdto);
            return Ok();
        }

        [HttpGet("AgentsInShift")]
        public async Task<IActionResult> AgentsInShift(Guid id)
        {
            return Ok(_shiftservice.AgentsInShift(id));
        }

        [HttpGet("TransInShift")]
        public async Task<IActionResult> TransInShift(Guid id)
        {
            return Ok(_shiftservice.TransInShift(id));
        }

        [HttpPut("EditShift")]
        public async Task<IActionResult> EditShift(ShiftDTO shiftdto)
        {
            _shiftservice.EditShift(shiftdto);
            return Ok();
        }
    }
}
