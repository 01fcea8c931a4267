/*
 * Service-layer operations for shop agents. AddAgent takes an AgentDTO with a name and shift id,
 * and the readers look agents up by Guid and list the books and transactions tied to one agent.
 * The readers hand back domain types rather than DTOs.
 */
using AutoMapper;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Repositories.Interfaces;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;

namespace Vallario.Services;

public class AgentService : IAgentService
{
    private readonly IUOW _uow;
    private readonly IMapper _mapper;

    public AgentService(IMapper mapper, IUOW uow)
    {
        _uow = uow;
        _mapper = mapper;
    }

    public void AddAgent(AgentDTO agentDTO)
    {
        // The add only takes effect when Complete saves the shared context.
        _uow.AgentRepository.AddAgent(_mapper.Map<Agent>(agentDTO));

        _uow.Complete();
    }

    public List<Agent> GetAllAgents()
    {
        return _uow.AgentRepository.GetAllAgents().ToList();
    }

    public Agent GetAgentByID(Guid id)
    {
        return _uow.AgentRepository.GetAgentByID(id);
    }

    public List<Book> GetAllBooksReservedByAgent(Guid id)
    {
        // The id is passed straight through, and the repository compares it as a string against
        // AgentId.
        return _uow.AgentRepository.GetBooksReservedByAgent(id);
    }

    public List<Transaction> GetAllTransByAgent(Guid id)
    {
        return _uow.AgentRepository.GetAllTransactionsByAgent(id);
    }
}
