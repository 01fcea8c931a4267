/*
 * Service-layer contract for transactions in which adding from a TransactionDTO returns a bool and
 * the queries return domain models.
 */
using Vallario.DomainModel;
using Vallario.DTOs;

namespace Vallario.Services.Interfaces
{
    public interface ITransactionService
    {
        bool AddTrans(TransactionDTO transdto);
        Transaction GetTrans(Guid id);
        List<Transaction> AllTrans();
        List<Transaction> TransByAgent(Guid id);
    }
}
