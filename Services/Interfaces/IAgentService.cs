/*
 * Service-layer contract for agents. Adding takes an AgentDTO, while every query returns domain
 * models in the same shapes as the agent repository's.
 */
using Vallario.DomainModel;
using Vallario.DTOs;

namespace Vallario.Services.Interfaces
{
    public interface IAgentService
    {
        void AddAgent(AgentDTO agentDTO);
        List<Agent> GetAllAgents();
        Agent GetAgentByID(Guid id);
        List<Book> GetAllBooksReservedByAgent(Guid id);
        List<Transaction> GetAllTransByAgent(Guid id);

    }
}
