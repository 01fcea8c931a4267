using Vallario.DomainModel;
using Vallario.DTOs;
using System;
using System.Collections.Generic;

namespace Vallario.Services.Interfaces
{
    public interface ICategoryService
    {
        public void AddCategory(CategoryDTO categorydto);
        public Category GetCategoryByID(Guid id);
        public List<Category> GetAllCategories();
        public void DeleteCategory(Guid id);
        public List<Book> BooksInCategory(Guid id);
    }
}
