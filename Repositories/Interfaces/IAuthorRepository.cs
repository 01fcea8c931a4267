/*
 * Data-access contract that stores authors, looks them up by Guid and lists the books belonging to
 * one author.
 */
using Vallario.DomainModel;

namespace Vallario.Repositories.Interfaces
{
    public interface IAuthorRepository
    {
        void AddAuthor(Author author);
        List<Author> GetAllAuthors();
        Author GetAuthorByID(Guid id);
        List<Book> GetAllBooksByAuthorID(Guid id);
    }
}
