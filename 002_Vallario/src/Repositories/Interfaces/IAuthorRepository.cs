using Vallario.DomainModel;

namespace Vallario.Repositories.Interfaces
{
    public partial interface IAuthorRepository
    {
        void AddAuthor(Author auther);
        List<Author> GetAllAuthors();
        Author GetAuthorByID(Guid id);
        List<Book> GetAllBooksByAuthorID(Guid id);
    }
}
