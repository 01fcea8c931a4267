using System;
using System.Collections.Generic;
using Vallario.DomainModel;

namespace Vallario.Repositories.Interfaces
{
    public interface IAgentRepository
    {
        public void AddAgent(Agent agent);
        public List<Agent> GetAllAgents();
        public Agent GetAgentByID(Guid id);
        public List<Book> GetBooksReservedByAgent(Guid id);
        public List<Transaction> GetAllTransactionsByAgent(Guid id);
    }
}
