using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Repositories.Interfaces;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class CategoryController : ControllerBase
    {
        private ICategoryService _categoryservice;

        public CategoryController(ICategoryService categoryservice)
        {
            _categoryservice = categoryservice;
        }

        [HttpPost("AddCategory")]
        public async Task<IActionResult> AddCategory(CategoryDTO categorydto)
        {
            _categoryservice.AddCategory(categorydto);
            return Ok();
        }

        [HttpGet("GetCategoryByID")]
        public async Task<IActionResult> GetCategoryByID(Guid id)
        {
            return Ok(_categoryservice.GetCategoryByID(id));
        }

        [HttpGet("GetAllCategories")]
        public async Task<IActionResult> GetAllCategories()
        {
            return Ok(_categoryservice.GetAllCategories());
        }

        [HttpGet("BooksInCategory")]
        public async Task<IActionResult> BooksInCategory(Guid id)
        {
            return Ok(_categoryservice.BooksInCategory(id));
        }

        [HttpDelete("DeleteCategory")]
        public async Task<IActionResult> DeleteCategory(Guid id)
        {
            _categoryservice.DeleteCategory(id);
            return Ok();
        }


    }
}
