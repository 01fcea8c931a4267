/*
 * Entity-level data access for authors: adding an Author, listing authors, and fetching one author
 * or all of that author's books by Guid.
 */
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;
using Vallario.Context;

namespace Vallario.Repositories
{
}
