/*
 * Data-access contract for categories, supporting creation, lookup and deletion by Guid, and
 * listing the books within one category.
 */
using Vallario.DomainModel;

namespace Vallario.Repositories.Interfaces
{
    public interface ICategoryRepository
    {
        void AddCategory(Category category);
        Category GetCategoryByID(Guid id);
        void DeleteCategory(Guid id);
        List<Category> GetAllCategories();
        List<Book> AllBooksInCategory(Guid id);
    }
}
