/*
 * Entity-level data access for rentals and returns: adding a Transaction, listing all of them, and
 * fetching one by its Guid or a list by an agent's Guid.
 */
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;

namespace Vallario.Repositories
{
    public class TransactionRepository : ITransactionRepository
    {
        private readonly VallarioDBContext _dbcontext;
        public TransactionRepository(VallarioDBContext vallarioDBContext) 
        {
            _dbcontext = vallarioDBContext;
        }

        public void AddTrans(Transaction trans)
        {
            _dbcontext.Transactions.Add(trans);
        }

        public List<Transaction> AllTrans()
        {
            return _dbcontext.Transactions.ToList();
        }

        public Transaction TransByID(Guid id)
        {
            return _dbcontext.Transactions.Find(id);
        }

        public List<Transaction> TransByAgentID(Guid id)
        {
            var trans = _dbcontext.Transactions.Where(c => c.AgentId == id.ToString()).ToList();
            return trans;
        }
    }
}
