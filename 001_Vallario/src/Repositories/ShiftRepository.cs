/*
 * Entity-level data access for shifts: adding and editing a Shift, listing shifts, fetching one by
 * Guid, and listing the agents and transactions that belong to that shift.
 */
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;
using Vallario.Context;
using Microsoft.EntityFrameworkCore;

namespace Vallario.Repositories
{
}
