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
}
