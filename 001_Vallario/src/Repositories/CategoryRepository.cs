/*
 * Entity-level data access for categories behind ICategoryRpository: adding a Category, fetching
 * one or all categories, deleting by Guid, and listing every book in a category.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Identity;
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;
using Vallario.Context;

namespace Vallario.Repositories
{
    public class CategoryRepository : ICategoryRpository
    {
        public void AddCategory(Category category) { }
        public Category GetCategoryByID(Guid id) { return null; }
        public void DeleteCategory(Guid id) { }
        public List<Category> GetAllCategories() { return null; }
        public List<Book> AllBooksInCategory(Guid id) { return null; }
    }
}
