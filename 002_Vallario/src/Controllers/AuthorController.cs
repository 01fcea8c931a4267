using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class AuthorController : ControllerBase
    {
        private IAuthorService _authorservice;
        public AuthorController(IAuthorService authorservice)
        {
            _authorservice = authorservice;
        }

        [HttpPost("AddAuthor")]
        public async Task<IActionResult> AddAuthor(AuthorDTO authordto)
        {
            _authorservice.AddAuther(authordto);
            return Ok("done");
        }

        [HttpGet("GetAuthorByID")]
        public async Task<IActionResult> GetAuthorByID(Guid id)
        {
            return Ok(_authorservice.GetAutherById(id));
        }

        [HttpGet("GetAllAuthors")]
        public async Task<IActionResult> GetAllAuthors()
        {
            return Ok(_authorservice.GetAllAuthers());
        }

        [HttpGet("GetBooksByAuthorID")]
        public async Task<IActionResult> GetBooksByAuthorId(Guid id)
        {
            return Ok(_authorservice.GetBooksByAuthorID(id));
        }

    }
}
