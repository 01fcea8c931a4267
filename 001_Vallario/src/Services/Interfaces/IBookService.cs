using Vallario.DomainModel;
using Vallario.DTOs;
using System;
using System.Collections.Generic;

namespace Vallario.Services.Interfaces
{
    public interface IBookService
    {
        public void AddBook(BookDTO bookdto);
        public bool BookAvailability(Guid id, DateTime rentals, DateTime rentale);
        public Book GetBookByID(Guid id);
        public List<Book> GetAllBooks(int pagesize, int pageno);
    }
}
