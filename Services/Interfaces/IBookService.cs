/*
 * Service-layer contract for books, covering creation from a BookDTO, lookup, paged listing and an
 * availability check over two DateTime values.
 */
using Vallario.DomainModel;
using Vallario.DTOs;

namespace Vallario.Services.Interfaces
{
    public interface IBookService
    {
        void AddBook(BookDTO bookdto);
        bool BookAvailability(Guid id, DateTime rentals, DateTime rentale);
        Book GetBookByID(Guid id);
        List<Book> GetAllBooks(int pagesize, int pageno);
    }
}
