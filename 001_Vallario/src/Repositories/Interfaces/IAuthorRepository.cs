using System;
using System.Collections.Generic;
using Vallario.DomainModel;

namespace Vallario.Repositories.Interfaces
{
    public interface IAuthorRepository
    {
        public void AddAuthor(Author auther);
        public List<Author> GetAllAuthors();
        public Author GetAuthorByID(Guid id);
        public List<Book> GetAllBooksByAuthorID(Guid id);
    }
}
