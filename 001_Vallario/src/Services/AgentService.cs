/*
 * Service-layer operations for shop agents. AddAgent takes an AgentDTO with a name and shift id,
 * and the readers look agents up by Guid and list the books and transactions tied to one agent.
 * The readers hand back domain types rather than DTOs.
 */
using AutoMapper;
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;

namespace Vallario.Services
{
    public class AgentService: IAgentSrevice
    {
        public void AddAgent(AgentDTO agentDTO)
        {

        }
        public List<Agent> GetAllAgents()
        {
            return null;
        }
        public Agent GetAgentByID(Guid id)
        {
            return null;
        }
        public List<Book> GetAllBooksReservedByAgent(Guid id)
        {
            return null;
        }
        public List<Transaction> GetAllTransByAgent(Guid id)
        {
            return null;
        }
    }
}
