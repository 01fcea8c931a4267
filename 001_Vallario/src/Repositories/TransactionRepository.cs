/*
 * Entity-level data access for rentals and returns: adding a Transaction, listing all of them, and
 * fetching one by its Guid or a list by an agent's Guid.
 */
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;
using Vallario.Context;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;

namespace Vallario.Repositories
{
}
