/*
 * Data-access contract for agents, covering their storage and lookup by Guid, plus queries for the
 * books and transactions tied to one agent.
 */
using Vallario.DomainModel;
using Vallario.DTOs;
using Microsoft.AspNetCore.Identity;

namespace Vallario.Repositories.Interfaces
{
    public interface IAgentRepository
    {
        void AddAgent(Agent agent);
        List<Agent> GetAllAgents();
        Agent GetAgentByID(Guid id);
        List<Book> GetBooksReservedByAgent(Guid id);
        List<Transaction> GetAllTransactionsByAgent(Guid id);
    }
}
