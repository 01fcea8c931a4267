/*
 * Service-layer category operations: adding from a CategoryDTO, fetching one or all categories,
 * deleting by Guid, and listing the books filed under a category.
 */
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;
using AutoMapper;
using Vallario.Context;

namespace Vallario.Services
{
    public class CategoryService : ICategoryService
    {
        public void AddCategory(CategoryDTO categorydto) { }
        public Category GetCategoryByID(Guid id) { return null; }
        public List<Category> GetAllCategories() { return null; }
        /// <summary>
        /// Returns void, so a caller cannot tell whether anything was removed.
        /// </summary>
        public void DeleteCategory(Guid id) { }
        public List<Book> BooksInCategory(Guid id) { return null; }
    }
}
