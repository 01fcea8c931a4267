/*
 * Accepts a BookDTO by HTTP POST, passes it to the book service and then answers 200 with an empty
 * body.
 */
using AutoMapper;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Repositories.Interfaces;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    public partial class BookController : ControllerBase
    {
        private IBookService _bookservice;
        private IMapper _Mapper;
        public BookController(IBookService bookservice, IMapper mapper)
        {
            _Mapper = mapper;
            _bookservice = bookservice;
        }

        [HttpPost("AddBook")]
        public async Task<IActionResult> AddBook(BookDTO bookdto)
        {
            // AddBook returns void, so nothing about the outcome of the add reaches the response.
            _bookservice.AddBook(bookdto);
            return Ok();
        }

    }
}
