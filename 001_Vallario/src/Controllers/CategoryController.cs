using AutoMapper;
using Vallario.Data;
using Vallario.DTOs;
using Vallario.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public partial class CategoryController : ControllerBase
    {
        [HttpPost("AddCategory")]
        public async Task<IActionResult> AddCategory(CategoryDTO categorydto)
        {
            await CURD<Category>.AddEntity(_Mapper.Map<Category>(categorydto));
            return Ok();
        }
        [HttpGet("GetCategoryByID")]
        public async Task<IActionResult> GetCategoryByID(Guid id)
        {
            var result = await CURD<Category>.GetByIdEntity(id);
            if (result == null)
            {
                return BadRequest();
            }
            else
            {
                return Ok(_Mapper.Map<CategoryDTO>(result));
            }
        }

        [HttpGet("GetAllCategories")]
        public async Task<IActionResult> GetAllCategories()
        {

            var result = await CURD<Category>.GetAllEntity();
            if (result == null)
            {
                return BadRequest("Error here");
            }
            else
            {
                var resultDto = result.Select(x => _Mapper.Map<CategoryDTO>(x));

                return Ok(resultDto);
            }
        }
        [HttpGet("BooksInCategory")]
        public async Task<IActionResult> BooksInCategory(Guid id)
        {
            return Ok(await CURD<Book>.GetCategoryBooks(id));
        }
        
        [HttpDelete("DeleteCategory")]
        public async Task<IActionResult> DeleteCategory(Guid id)
        {
            return Ok(await CURD<Category>.DeleteCategory(id));
        }
    }
}
