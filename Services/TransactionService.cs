/*
 * Service-layer rental log. AddTrans takes a TransactionDTO and reports the outcome as a bool.
 * GetTrans fetches one transaction by Guid, AllTrans lists every transaction, and TransByAgent
 * lists those tied to one agent.
 */
using AutoMapper;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;

namespace Vallario.Services;

public class TransactionService : ITransactionService
{
    private IUOW _uow;
    private IMapper _mapper;

    public TransactionService(IUOW uow, IMapper mapper)
    {
        _mapper = mapper;
        _uow = uow;
    }

    public bool AddTrans(TransactionDTO transdto)
    {
        // The rental is only saved when the book is free for the given dates. Otherwise the method
        // returns false and nothing is written.
        if (!_uow.BookRepository.BookAvailability(transdto.BookId, transdto.RentalStartDate, transdto.RentalEndDate))
            return false;

        _uow.TransactionRepository.AddTrans(_mapper.Map<Transaction>(transdto));
        _uow.Complete();
        return true;
    }

    public Transaction GetTrans(Guid id)
    {
        return _uow.TransactionRepository.TransByID(id);
    }

    public List<Transaction> AllTrans()
    {
        return _uow.TransactionRepository.AllTrans();
    }

    public List<Transaction> TransByAgent(Guid id)
    {
        return _uow.TransactionRepository.TransByAgentID(id);
    }
}
