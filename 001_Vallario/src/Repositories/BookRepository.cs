/*
 * Entity-level data access for books: adding a Book, fetching by Guid, paging by page size and
 * page number, and a bool availability check for a book between two DateTime values.
 */
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;

namespace Vallario.Repositories
{
    public class BookRepository: IBookRepository
    {
        public void AddBook(Book book) { }
        public Book GetBookByID(Guid id) { return null; }
        public List<Book> GetAllBooks(int pagesize,int pageno) { return null; }
        public bool BookAvailability(Guid bid,DateTime rentals,DateTime rentale) { return true; }
    }
}
