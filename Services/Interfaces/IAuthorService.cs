using Vallario.DomainModel;
using Vallario.DTOs;

namespace Vallario.Services.Interfaces
{
    public interface IAuthorService
    {
        void AddAuther(AuthorDTO autherdto);
        List<Author> GetAllAuthers();
        Author GetAutherById(Guid id);
        List<Book> GetBooksByAuthorID(Guid id);
    }
}
