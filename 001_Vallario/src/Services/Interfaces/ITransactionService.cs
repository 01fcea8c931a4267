using Vallario.DomainModel;
using Vallario.DTOs;
using System;
using System.Collections.Generic;

namespace Vallario.Services.Interfaces
{
    public interface ITransactionService
    {
        public bool AddTrans(TransactionDTO transdto);
        public Transaction GetTrans(Guid id);
        public List<Transaction> AllTrans();
        public List<Transaction> TranseByAgent(Guid id);
    }
}
