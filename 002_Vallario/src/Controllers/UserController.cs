using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Repositories.Interfaces;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class UserController : ControllerBase
    {
        private IUserService _userservice;

        public UserController(IUserService userService)
        {
            _userservice = userService;
        }

        [HttpGet("GetUserByID")]
        public async Task<IActionResult> GetUserByID(Guid id)
        {
            return Ok(_userservice.GetUserByID(id));
        }

        [HttpGet("GetAllUsers")]
        public async Task<IActionResult> GetAllUsers()
        {
            return Ok(_userservice.GetAllUsers());
        }

        [HttpPost("AddUser")]
        public async Task<IActionResult> AddUser(UserDTO userdto)
        {
            _userservice.AddUser(userdto);
            return Ok();
        }

        [HttpDelete("DeleteUser")]
        public async Task<IActionResult> DeleteUser(Guid id)
        {
            _userservice.DeleteUser(id);
            return Ok();
        }

        [HttpGet("BooksReservedByUser")]
        public async Task<IActionResult> BooksReservedByUser(Guid id)
        {
            return Ok(_userservice.BooksReservedByUser(id));
        }

        [HttpGet("GetUserAge")]
        public async Task<IActionResult> UserAge(DateOnly UBD)
        {
            return Ok(_userservice.UserAge(UBD));
        }

    }
}
