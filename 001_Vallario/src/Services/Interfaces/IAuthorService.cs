using Vallario.DomainModel;
using Vallario.DTOs;
using System;
using System.Collections.Generic;

namespace Vallario.Services.Interfaces
{
    public interface IAuthorService
    {
        public void AddAuther(AuthorDTO autherdto);
        public List<Author> GetAllAuthers();
        public Author GetAutherById(Guid id);
        public List<Book> GetBooksByAuthorID(Guid id);
    }
}
