/*
 * Unit-of-work contract that gives one entry point to a concrete repository for each entity type,
 * plus a Complete method returning an int. As an IDisposable, it can be released with a using
 * statement or by the dependency-injection container.
 */
using Vallario.Repositories;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Vallario.UnitOfWork
{

    public interface IUOW : IDisposable
    {
        AgentRepository AgentRepository { get; }
        AuthorRepository AuthorRepository { get; }
        BookRepository BookRepository { get; }
        CategoryRepository CategoryRepository { get; }
        ShiftRepository ShiftRepository { get; }
        TransactionRepository TransactionRepository { get; }
        UserRepository UserRepository { get; }
        int Complete();
    }
}
