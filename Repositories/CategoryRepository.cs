/*
 * Entity-level data access for categories behind ICategoryRepository: adding a Category, fetching
 * one or all categories, deleting by Guid, and listing every book in a category.
 */
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;

namespace Vallario.Repositories
{
    public class CategoryRepository : ICategoryRepository
    {
        private readonly VallarioDBContext _dbcontext;
        public CategoryRepository(VallarioDBContext vallarioDBContext) 
        {
            _dbcontext = vallarioDBContext;
        }
        public void AddCategory(Category category)
        {
            _dbcontext.Categories.Add(category);
        }

        public Category GetCategoryByID(Guid id)
        {
            return _dbcontext.Categories.Find(id);
        }

        public void DeleteCategory(Guid id)
        {
            var category = _dbcontext.Categories.Find(id);
            if (category == null)
                return;
            _dbcontext.Categories.Remove(category);
        }

        public List<Category> GetAllCategories()
        {
            return _dbcontext.Categories.ToList();
        }

        public List<Book> AllBooksInCategory(Guid id)
        {
            var books = _dbcontext.Books.Where(m=> m.CategoryId == id).ToList();
            return books;
        }
    }
}
