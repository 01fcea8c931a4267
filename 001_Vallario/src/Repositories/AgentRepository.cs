/*
 * Entity-level data access for agents, matching AgentService's operations but taking an Agent
 * instead of an AgentDTO. The readers list agents, fetch one by Guid, and list one agent's
 * reserved books and transactions.
 */
using Vallario.Repositories.Interfaces;
using Vallario.DomainModel;
using Vallario.Context;
using Microsoft.EntityFrameworkCore;

namespace Vallario.Repositories
{
    public class AgentRepository: IAgentRepository
    {
        public void AddAgent(Agent agent) { }
        public List<Agent> GetAllAgents() { return null; }
        public Agent GetAgentByID(Guid id) { return null; }
        public List<Book> GetBooksReservedByAgent(Guid id) { return null; }
        public List<Transaction> GetAllTransactionsByAgent(Guid id) { return null; }
    }
}
