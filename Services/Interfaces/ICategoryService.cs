/*
 * Service-layer contract for categories, covering creation from a CategoryDTO, lookup, listing,
 * deletion by Guid and the books in a category.
 */
using Vallario.DomainModel;
using Vallario.DTOs;

namespace Vallario.Services.Interfaces
{
    public interface ICategoryService
    {
        void AddCategory(CategoryDTO categorydto);
        Category GetCategoryByID(Guid id);
        List<Category> GetAllCategories();
        void DeleteCategory(Guid id);
        List<Book> BooksInCategory(Guid id);
    }
}
