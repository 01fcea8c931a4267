using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Repositories.Interfaces;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class BookController : ControllerBase
    {
        private IBookService _bookservice;
        public BookController(IBookService bookservice)
        {
            _bookservice = bookservice;
        }

        [HttpGet("BookAvailailty")]
        public async Task<IActionResult> BookAvailavility(Guid Bid,DateTime rentalsdate,DateTime rentaledate) { 
        
            return Ok(_bookservice.BookAvailability(Bid, rentalsdate, rentaledate));
        }

        [HttpGet("GetBookById")]
        public async Task<IActionResult> GetBookByID(Guid id)
        {
            return Ok(_bookservice.GetBookByID(id));
        }

        [HttpGet("GetAllBooks")]
        public async Task<IActionResult> GetAllBooks(int pagesize=10,int pageno=1)
        {
            return Ok(_bookservice.GetAllBooks(pagesize,pageno));
        }

        [HttpPost("AddBook")]
        public async Task<IActionResult> AddBook(BookDTO bookdto)
        {
            _bookservice.AddBook(bookdto);
            return Ok();
        }

    }
}
