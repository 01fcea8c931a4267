/*
 * Checks a shift's time span before passing it to the shift service on POST. Edits sent on PUT go
 * straight to the same service.
 */
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Repositories.Interfaces;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    public partial class ShiftController : ControllerBase
    {
        private IShiftService _shiftservice;
        public ShiftController(IShiftService shiftservice)
        {
            _shiftservice = shiftservice;
        }

        [HttpPost("AddShift")]
        public async Task<IActionResult> AddShift(ShiftDTO shiftdto)
        {
            // Order matters: a reversed span is caught first. Equal times pass this check but fail
            // the next one, since 0 hours is under 3.
            if (shiftdto.EndTime < shiftdto.StartTime)
                return BadRequest("maynf3sh");
            // For example, 09:00 to 11:30 is 2.5 hours and is rejected, while 09:00 to 12:00 is
            // exactly 3 hours and is accepted.
            if ((shiftdto.EndTime-shiftdto.StartTime).TotalHours<3)
                return BadRequest("shifts can not be less than 3 hours");
            _shiftservice.AddShift(shiftdto);
            return Ok();
        }

        [HttpPut("EditShift")]
        public async Task<IActionResult> EditShift(ShiftDTO shiftdto)
        {
            // The span checks in AddShift are not repeated here; the DTO reaches the service as
            // received.
            _shiftservice.EditShift(shiftdto);
            return Ok();
        }
    }
}
