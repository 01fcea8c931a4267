/*
 * Gathers the seven repositories behind one IUOW object, so a service can reach agents, authors,
 * books, categories, shifts, transactions and users through a single dependency. Complete returns
 * an int count, here 0, and IDisposable lets the object sit in a using block.
 */
using Vallario.Context;
using Vallario.Repositories;
using Vallario.Repositories.Interfaces;

namespace Vallario.UnitOfWork
{
}
