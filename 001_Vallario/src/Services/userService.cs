/*
 * Service-layer customer operations: adding from a UserDTO, deleting and fetching by Guid, listing
 * customers and the books one has reserved, and working out an age from a birth date.
 */
using AutoMapper;
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Migrations;
using Vallario.Repositories.Interfaces;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;

namespace Vallario.Services
{
}
