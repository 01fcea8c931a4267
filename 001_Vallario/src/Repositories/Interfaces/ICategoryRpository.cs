using Vallario.DomainModel;
using System;
using System.Collections.Generic;

namespace Vallario.Repositories.Interfaces
{
    public interface ICategoryRpository
    {
        public void AddCategory(Category category);
        public Category GetCategoryByID(Guid id);
        public void DeleteCategory(Guid id);
        public List<Category> GetAllCategories();
        public List<Book> AllBooksInCategory(Guid id);
    }
}
