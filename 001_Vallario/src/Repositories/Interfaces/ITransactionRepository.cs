using Vallario.DomainModel;
using System;
using System.Collections.Generic;

namespace Vallario.Repositories.Interfaces
{
    public interface ITransactionRepository
    {
        public void AddTrans(Transaction trans);
        public List<Transaction> AllTrans();
        public Transaction TransByID(Guid id);
        public List<Transaction> TransByAgentID(Guid id);

    }
}
