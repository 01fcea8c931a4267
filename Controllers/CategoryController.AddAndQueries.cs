/*
 * Manages categories through _categoryservice. It adds a category from a CategoryDTO, fetches one
 * (mapped to CategoryDTO with AutoMapper), lists all categories, and lists the books in a
 * category.
 */
using AutoMapper;
using Vallario.DTOs;
using Vallario.DomainModel;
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
            _categoryservice.AddCategory(categorydto);
            // The service result is not inspected, so success is an empty 200 response.
            return Ok();
        }
        [HttpGet("GetCategoryByID")]
        public async Task<IActionResult> GetCategoryByID(Guid id)
        {
            var result = _categoryservice.GetCategoryByID(id);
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
            return Ok(_categoryservice.GetAllCategories());
        }
        [HttpGet("BooksInCategory")]
        public async Task<IActionResult> BooksInCategory(Guid id)
        {
            // Unlike GetCategoryByID, there is no existence check here, so whatever the service
            // returns for an unknown id is sent with 200.
            return Ok(_categoryservice.BooksInCategory(id));
        }
    }
}
