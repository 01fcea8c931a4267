/*
 * Entity-level data access for agents, matching AgentService's operations but taking an Agent
 * instead of an AgentDTO. The readers list agents, fetch one by Guid, and list one agent's
 * reserved books and transactions.
 */
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Vallario.Repositories;

public class AgentRepository : IAgentRepository
{
    private readonly VallarioDBContext _dbcontext;

    public AgentRepository(VallarioDBContext vallarioDBContext)
    {
        _dbcontext = vallarioDBContext;
    }

    public void AddAgent(Agent agent)
    {
        _dbcontext.Set<Agent>().Add(agent);
    }

    public List<Agent> GetAllAgents()
    {
        return _dbcontext.Set<Agent>().ToList();
    }

    public Agent GetAgentByID(Guid id)
    {
        return _dbcontext.Set<Agent>().Find(id.ToString());
    }

    public List<Book> GetBooksReservedByAgent(Guid id)
    {
        // AgentId is stored as a string, so the Guid is compared in its ToString form, lowercase
        // with hyphens. A book rented several times appears once per rental.
        return _dbcontext.Transactions
            .Where(c => c.AgentId == id.ToString())
            .Include(c => c.Book)
            .Select(c => c.Book)
            .ToList();
    }

    /// <summary>
    /// Loads each transaction with its Book, the book's Author and that author's Books, plus the
    /// User.
    /// </summary>
    public List<Transaction> GetAllTransactionsByAgent(Guid id)
    {
        //sbtha bl id 34an yshoof bs wahad ( load specific path)
        return _dbcontext.Transactions
            .Where(c => c.AgentId == id.ToString())
            .Include(c => c.Book)
            .ThenInclude(c => c.Author)
            .ThenInclude(c => c.Books)
            .Include(c => c.User)
            .ToList();
    }
}
