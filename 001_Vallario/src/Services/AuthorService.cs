/*
 * Service-layer author operations: adding an author from an AuthorDTO, listing authors, and
 * looking up one author or that author's books by Guid.
 */
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;
using AutoMapper;

namespace Vallario.Services
{
}
