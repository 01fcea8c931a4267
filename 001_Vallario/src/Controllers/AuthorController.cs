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
    
    public partial class AuthorController : ControllerBase
    {
        [HttpPost("AddAuthor")]
       public async Task<IActionResult> AddAuthor(AuthorDTO authordto)
        {
            await CURD<Author>.AddEntity(_Mapper.Map<Author>(authordto));
            return Ok();
        }
        [HttpGet("GetAuthorByID")]
        public async Task<IActionResult> GetAuthorByID(Guid id)
        {
           var result= await CURD<Author>.GetByIdEntity(id);
            if (result == null) { return BadRequest(); }
                       else 
            {
                return Ok(_Mapper.Map<AuthorDTO>(result));
            }
        }
        [HttpGet("GetAllAuthors")]
        public async Task<IActionResult> GetAllAuthors()
        {
            var result = await CURD<Author>.GetAllEntity();
            if (result == null) { return BadRequest(); }
            else
            {
                var resultdto = result.Select(x => _Mapper.Map<AuthorDTO>(x));
                return Ok(resultdto);
            }
        }
        [HttpGet("GetBooksByAuthorID")]
        public async Task<IActionResult> GetBooksByAuthorId(Guid id)
        {
            var author = await CURD<Author>.GetByIdEntity(id);
            if (author == null) { return BadRequest(); }
            else
            {
                var result = await shift.AuthorBooks(id);
                return Ok(result);
            }
        }
        
    }
    
}
