/*
 * Service-layer book operations: adding a book from a BookDTO, fetching one by Guid, paging
 * through books by page size and page number, and answering yes or no on whether a book is free
 * between two DateTime values.
 */
using AutoMapper;
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;
using Microsoft.AspNetCore.Identity;

namespace Vallario.Services
{
}
