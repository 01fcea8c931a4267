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
    public partial class UOW : IUOW, IDisposable
    {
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
    }
}
