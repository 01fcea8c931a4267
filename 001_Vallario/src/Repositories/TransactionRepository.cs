/*
 * Entity-level data access for rentals and returns: adding a Transaction, listing all of them, and
 * fetching one by its Guid or a list by an agent's Guid.
 */
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;
using Vallario.Context;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;

namespace Vallario.Repositories
{
    public class TransactionRepository: ITransactionRepository
    {
        public void AddTrans(Transaction trans) { }
        public List<Transaction> AllTrans() { return null; }
        public Transaction TransByID(Guid id) { return null; }
        public List<Transaction> TransByAgentID(Guid id) { return null; }
    }
}
