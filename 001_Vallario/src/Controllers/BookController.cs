using AutoMapper;
using Vallario.Data;
using Vallario.DTOs;
using Vallario.Models;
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
        public async Task<IActionResult> BookAvailavility(Guid Bid, DateTime rentalsdate, DateTime rentaledate )
        {
            return Ok (await shift.CheckBookAvailablity(Bid, rentalsdate, rentaledate));
        }
        [HttpGet("GetBookById")]
        public async Task<IActionResult> GetBookByID(Guid id)
        {
            var result =await CURD<Book>.GetByIdEntity(id);
            if (result == null) { return BadRequest(); }
            else
            {
                return Ok(_Mapper.Map<BookDTO>(result));
            }
        }
        [HttpGet("GetAllBooks")]
        public async Task<IActionResult> GetAllBooks(int pagesize=10, int  pageno=1)
        {
            var req = await CURD<Book>.GetAsyncIQueryable();
            var result = req.Include(u=>u.Category).Include(g=>g.authors).Skip((pageno - 1) * pagesize).Take(pagesize).ToList();
            
            if (result == null) { return BadRequest(); }
            else 
            {
                var resultdto = CURD<Book>.AddBookStatus(result) as IList<Book>;
                return Ok(resultdto);
            };
        }
        [HttpPost("AddBook")]
        public async Task<IActionResult> AddBook(BookDTO bookdto)
        {
           
            var result = _Mapper.Map<Book>(bookdto);
            result.authors = null; // to Prevent duplication of graph
            result.Category = null;
            await CURD<Book>.AddEntity(result);
            if (bookdto.AuthorsId != null)
            {
                List<AuthorBooks> auth = new List<AuthorBooks>();
                foreach ( Guid id in bookdto.AuthorsId) 
                {
                    auth.Add(new AuthorBooks { AuthorId =id});
                }
                return Ok (await CURD<Book>.AddBookAuthors(result,auth));
            }
            return Ok ();
        }
    }
}
