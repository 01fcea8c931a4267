/*
 * Answers book queries through _bookservice: availability of one book over a date range, a single
 * book mapped to BookDTO with AutoMapper, and a paged list of all books. Every action returns its
 * service result directly, apart from the null checks.
 */
using AutoMapper;
using Vallario.DTOs;
using Vallario.DomainModel;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace Vallario.Controllers
{   
    [Route("api/[controller]")]
    [ApiController]
    public partial class BookController : ControllerBase
    {
        [HttpGet("BookAvailailty")]
        public async Task<IActionResult> BookAvailability(Guid Bid, DateTime rentalsdate, DateTime rentaledate )
        {
            // The book id and the range start and end are forwarded in that order, and the service
            // alone decides availability.
            return Ok(_bookservice.BookAvailability(Bid, rentalsdate, rentaledate));
        }
        [HttpGet("GetBookById")]
        public async Task<IActionResult> GetBookByID(Guid id)
        {
            var result =_bookservice.GetBookByID(id);
            if (result == null) { return BadRequest(); }
            else
            {
                return Ok(_Mapper.Map<BookDTO>(result));
            }
        }
        [HttpGet("GetAllBooks")]
        public async Task<IActionResult> GetAllBooks(int pagesize=10, int  pageno=1)
        {
            var result = _bookservice.GetAllBooks(pagesize, pageno);

            // A null page from the service becomes 400.
            if (result == null) { return BadRequest(); }
            else 
            {
                return Ok(result);
            };
        }
    }
}
