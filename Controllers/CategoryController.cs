/*
 * Deletes a category through the category service on HTTP DELETE and answers 200 with an empty
 * body; an injected mapper is also stored.
 */
using AutoMapper;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Repositories.Interfaces;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    public partial class CategoryController : ControllerBase
    {
        private ICategoryService _categoryservice;
        private IMapper _Mapper;

        public CategoryController(ICategoryService categoryservice, IMapper mapper)
        {
            _Mapper = mapper;
            _categoryservice = categoryservice;
        }

        /// <summary>
        /// The Guid id is not in the route template, so model binding must take it from elsewhere
        /// in the request, such as the query string (?id=...).
        /// </summary>
        [HttpDelete("DeleteCategory")]
        public async Task<IActionResult> DeleteCategory(Guid id)
        {
            _categoryservice.DeleteCategory(id);
            return Ok();
        }


    }
}
