/*
 * Data-access contract for books, with lookup by Guid, paged listing and an availability check
 * over two DateTime values.
 */
using Vallario.DomainModel;

namespace Vallario.Repositories.Interfaces
{
    public interface IBookRepository
    {
        void AddBook(Book book);
        Book GetBookByID(Guid id);
        List<Book> GetAllBooks(int pagesize, int pageno);
        bool BookAvailability(Guid id, DateTime rentals,DateTime rentale);
    }
}
