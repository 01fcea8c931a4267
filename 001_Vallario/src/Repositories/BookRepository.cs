/*
 * Entity-level data access for books: adding a Book, fetching by Guid, paging by page size and
 * page number, and a bool availability check for a book between two DateTime values.
 */
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;

namespace Vallario.Repositories
{
}
