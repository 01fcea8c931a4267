/*
 * One logged rental or return. It links a customer by Guid, a book by Guid and an agent by string
 * id, and records when it happened, the rental period, and two bool flags.
 */
using System;

namespace Vallario.DomainModel
{
    public class Transaction
    {
        public Guid Id { get; set; }
        public bool TransactionType { get; set; }
        public Guid UserId { get; set; }
        public User User { get; set; }
        public Guid BookId { get; set; }
        public Book Book { get; set; }
        /// <summary>
        /// This is a string because Agent's key comes from IdentityUser, whose Id is a string.
        /// Being nullable, it makes EF Core treat the agent link as optional.
        /// </summary>
        public string? AgentId { get; set; }
        public Agent Agent { get; set; }
        public DateTime TransactionDate { get; set; }
        public DateTime RentalStartDate { get; set; }
        public DateTime RentalEndDate { get; set; }
        public bool TBookState { get; set; }
    }
}
