using Vallario.DomainModel;
using Vallario.DTOs;
using System;
using System.Collections.Generic;

namespace Vallario.Services.Interfaces
{
    public interface IAgentSrevice
    {
        public void AddAgent(AgentDTO agentDTO);
        public List<Agent> GetAllAgents();
        public Agent GetAgentByID(Guid id);
        public List<Book> GetAllBooksReservedByAgent(Guid id);
        public List<Transaction> GetAllTransByAgent(Guid id);
    }
}
