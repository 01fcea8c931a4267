/*
 * Gathers the seven repositories behind one IUOW object, so a service can reach agents, authors,
 * books, categories, shifts, transactions and users through a single dependency. Complete returns
 * the int count of entries written, and IDisposable lets the object sit in a using block.
 */
using Vallario.Context;
using Vallario.Repositories;

namespace Vallario.UnitOfWork;

/// <summary>
/// Every repository gets the same context, so one Complete saves all their pending changes
/// together.
/// </summary>
public class UOW : IUOW, IDisposable
{
    private readonly VallarioDBContext _vallarioDBContext;

    /// <summary>
    /// These are get-only auto-properties, so only this class can assign them, and that must
    /// happen in a constructor.
    /// </summary>
    public AgentRepository AgentRepository { get; }
    public AuthorRepository AuthorRepository { get; }
    public BookRepository BookRepository { get; }
    public CategoryRepository CategoryRepository { get; }
    public ShiftRepository ShiftRepository { get; }
    public TransactionRepository TransactionRepository { get; }
    public UserRepository UserRepository { get; }

    public UOW(VallarioDBContext vallarioDBContext)
    {
        _vallarioDBContext = vallarioDBContext;

        AgentRepository = new AgentRepository(_vallarioDBContext);
        AuthorRepository = new AuthorRepository(_vallarioDBContext);
        BookRepository = new BookRepository(_vallarioDBContext);
        CategoryRepository = new CategoryRepository(_vallarioDBContext);
        ShiftRepository = new ShiftRepository(_vallarioDBContext);
        TransactionRepository = new TransactionRepository(_vallarioDBContext);
        UserRepository = new UserRepository(_vallarioDBContext);
    }

    public int Complete()
    {
        // Returns the number of entries written. Nothing reaches the database before this call.
        return _vallarioDBContext.SaveChanges();
    }

    public void Dispose()
    {
        // Disposes the injected context that all the repositories hold, so none of them can be
        // used afterwards.
        _vallarioDBContext.Dispose();
    }
}
