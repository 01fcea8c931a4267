/*
 * Service-layer category operations: adding from a CategoryDTO, fetching one or all categories,
 * deleting by Guid, and listing the books filed under a category.
 */
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;
using AutoMapper;
using Vallario.Context;

namespace Vallario.Services
{
}
