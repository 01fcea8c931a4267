/*
 * Entity-level data access for books: adding a Book, fetching by Guid, paging by page size and
 * page number, and a bool availability check for a book between two DateTime values.
 */
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Vallario.Repositories
{
    public class BookRepository : IBookRepository
    {
        private readonly VallarioDBContext _dbcontext;
        public BookRepository(VallarioDBContext vallarioDBContext) {
            _dbcontext = vallarioDBContext;
        }

        public void AddBook(Book book)
        {
            _dbcontext.Books.Add(book);
        }

        public Book GetBookByID(Guid id)
        {
            return _dbcontext.Books.Find(id);
        }

        public List<Book> GetAllBooks(int pagesize, int pageno)
        {
            // Pages count from 1: pagesize 10, pageno 3 skips 20 books.
            // Ordered by id, so successive pages neither repeat nor leave out a book.
            return _dbcontext.Books.OrderBy(b => b.Id).Skip(pagesize * (pageno-1)).Take(pagesize).ToList();
        }
        public bool  BookAvailability(Guid bid , DateTime rentals , DateTime rentale)
        {
            // Overlap test with inclusive bounds: a rental ending on the requested start date
            // still counts as a clash.
            var f = _dbcontext.Transactions.Where(t => t.BookId == bid && t.RentalStartDate <= rentale && t.RentalEndDate >= rentals);
            return !f.Any();
        }
    }
}
