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
}
