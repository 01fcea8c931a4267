using Vallario.DomainModel;
using System;
using System.Collections.Generic;

namespace Vallario.Repositories.Interfaces
{
    public interface IBookRepository
    {
        public void AddBook(Book book);
        public Book GetBookByID(Guid id);
        public List<Book> GetAllBooks(int pagesize, int pageno);
        public bool BookAvailability(Guid id, DateTime rentals, DateTime rentale);
    }
}
