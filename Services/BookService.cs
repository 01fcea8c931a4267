/*
 * Service-layer book operations: adding a book from a BookDTO, fetching one by Guid, paging
 * through books by page size and page number, and answering yes or no on whether a book is free
 * between two DateTime values.
 */
using AutoMapper;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;

namespace Vallario.Services;

public class BookService : IBookService
{
    private IMapper _mapper;
    private IUOW _uow;

    public BookService(IMapper mapper, IUOW uow)
    {
        _mapper = mapper;
        _uow = uow;
    }

    public void AddBook(BookDTO bookdto)
    {
        _uow.BookRepository.AddBook(_mapper.Map<Book>(bookdto));
        _uow.Complete();
    }

    public Book GetBookByID(Guid id)
    {
        return _uow.BookRepository.GetBookByID(id);
    }

    public List<Book> GetAllBooks(int pagesize, int pageno)
    {
        // Paging values go to the repository unchecked, so zero or negative values are not
        // rejected here.
        return _uow.BookRepository.GetAllBooks(pagesize, pageno);
    }

    /// <summary>
    /// TransactionService passes RentalStartDate as the second argument and RentalEndDate as the
    /// third.
    /// </summary>
    public bool BookAvailability(Guid id, DateTime rentals, DateTime rentale)
    {
        return _uow.BookRepository.BookAvailability(id, rentals, rentale);
    }
}
