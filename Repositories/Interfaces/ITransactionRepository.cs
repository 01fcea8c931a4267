/*
 * Data-access contract that records transactions and retrieves them all at once, by their own Guid
 * or by an agent's Guid.
 */
using Vallario.DomainModel;

namespace Vallario.Repositories.Interfaces
{
    public interface ITransactionRepository
    {
        void AddTrans(Transaction trans);
        List<Transaction> AllTrans();
        Transaction TransByID(Guid id);
        List<Transaction> TransByAgentID(Guid id);
    }
}
