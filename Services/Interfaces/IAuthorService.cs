/*
 * Service-layer contract for authors that accepts an AuthorDTO for creation and returns domain
 * models from its lookups.
 */
using Vallario.DomainModel;
using Vallario.DTOs;

namespace Vallario.Services.Interfaces
{
    public interface IAuthorService
    {
        void AddAuthor(AuthorDTO authordto);
        List<Author> GetAllAuthors();
        Author GetAuthorById(Guid id);
        List<Book> GetBooksByAuthorID(Guid id);
    }
}
