/*
 * Handles author endpoints through _authorservice: a POST that adds an author from an AuthorDTO,
 * and GETs for one author, all authors, and an author's books. Only the single-author lookup maps
 * its entity to AuthorDTO with AutoMapper. The list endpoints return the service result as is.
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
    
    public partial class AuthorController : ControllerBase
    {
        [HttpPost("AddAuthor")]
       public async Task<IActionResult> AddAuthor(AuthorDTO authordto)
        {
            // The service call's outcome is not inspected, so the response is 200 with the text
            // "done" unless it throws.
            _authorservice.AddAuthor(authordto);
            return Ok("done");
        }
        [HttpGet("GetAuthorByID")]
        public async Task<IActionResult> GetAuthorByID(Guid id)
        {
           var result= _authorservice.GetAuthorById(id);
            if (result == null) { return BadRequest(); }
                       else 
            {
                return Ok(_Mapper.Map<AuthorDTO>(result));
            }
        }
        [HttpGet("GetAllAuthors")]
        public async Task<IActionResult> GetAllAuthors()
        {
            return Ok(_authorservice.GetAllAuthors());
        }
        [HttpGet("GetBooksByAuthorID")]
        public async Task<IActionResult> GetBooksByAuthorId(Guid id)
        {
            // The existence check runs before the books query, so an unknown author id gives 400
            // instead of reaching GetBooksByAuthorID.
            var author = _authorservice.GetAuthorById(id);
            if (author == null) { return BadRequest(); }
            else
            {
                return Ok(_authorservice.GetBooksByAuthorID(id));
            }
        }
        
    }
    
}
