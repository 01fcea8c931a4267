/*
 * Exposes HTTP endpoints under api/User for looking up, listing, adding and deleting users,
 * listing the books a user reserved, and computing an age from a birth date. Reads go to
 * _uow.UserRepository, while adding, deleting and the age calculation go to _userservice. The
 * lookup actions run the same repository query twice: once as a null check and again for the
 * response body. A null result is returned as 400 with a message, and any exception as 400 with no
 * body.
 */
using Vallario.DomainModel;
using Vallario.DTOs;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Vallario.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public partial class UserController : ControllerBase
    {
        [HttpGet("GetUserByID")]
        public async Task<IActionResult> GetUserByID(Guid id)
        {
            try
            {
                if (_uow.UserRepository.GetUserByID(id) == null)
                    return BadRequest(new { message = "User Does Not Exist" });

                // The body comes from this second query, not from the one tested above.
                return Ok(_uow.UserRepository.GetUserByID(id));
            }
            catch
            {
                return BadRequest();
            }
        }

        [HttpGet("GetAllUsers")]
        public async Task<IActionResult> GetAllUsers()
        {
            try
            {
                if (_uow.UserRepository.GetAllUsers() == null)
                    return BadRequest(new { message = "No Users has been Found" });

                return Ok(_uow.UserRepository.GetAllUsers());
            }
            catch
            {
                return BadRequest();
            }
        }

        /// <summary>
        /// [FromForm] binds the DTO from form fields, so this endpoint expects form data rather
        /// than the JSON body that AddTrans binds from.
        /// </summary>
        [HttpPost("AddUser")]
        public async Task<IActionResult> AddUser([FromForm] UserDTO userdto)
        {
            try
            {
                if(!ModelState.IsValid)
                    return BadRequest();

                _userservice.AddUser(userdto);

                // The response echoes the submitted DTO, not anything read back after the add.
                return Ok(userdto);
            }
            catch
            {
                return BadRequest();
            }
        }

        [HttpDelete("DeleteUser")]
        public async Task<IActionResult> DeleteUser(Guid id)
        {
            try
            {
               // An unknown id is answered with a message before _userservice.DeleteUser is
               // called.
               if(_uow.UserRepository.GetUserByID(id) == null)
                    return BadRequest(new {message = "User Not Found"});

                _userservice.DeleteUser(id);

                return Ok();
            }
            catch
            {
                return BadRequest();
            }
        }

        [HttpGet("BooksReservedByUser")]
        public async Task<IActionResult> BooksReservedByUser(Guid id)
        {
            try
            {
                // The user check comes first, so a missing user and a user with no reservations
                // get different messages.
                if(_uow.UserRepository.GetUserByID(id) == null)
                    return BadRequest(new {message = "User Does not axits"});
                
                if(_uow.UserRepository.BooksReservedByUser(id) == null)
                    return BadRequest(new {message = "User Did not reserve any books"});

                return Ok(_uow.UserRepository.BooksReservedByUser(id));
            }
            catch
            {
                return BadRequest();
            }
        }
        
        [HttpGet("GetUserAge")]
        public async Task<IActionResult> UserAge(DateOnly UBD)
        {
            try
            {
                return Ok(_userservice.UserAge(UBD));
            }
            catch
            {
                return BadRequest();
            }
        }
    }
}
