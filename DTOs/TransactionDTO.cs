/*
 * Input for logging a rental or return: which customer, book, agent and shift are involved, when
 * it happened, and the rental period's start and end.
 */
using Vallario.DomainModel;

namespace Vallario.DTOs
{
    public class TransactionDTO
    {
        /// <summary>
        /// A bool, so it tells apart only two kinds of transaction.
        /// </summary>
        public bool TransactionType { get; set; }
        public Guid UserId { get; set; }
        public Guid BookId { get; set; }
        public Guid AgentId { get; set; }
        /// <summary>
        /// Transaction itself has no ShiftId field, so this value has no matching column on that
        /// entity.
        /// </summary>
        public Guid ShiftId { get; set; }
        public DateTime TransactionDate { get; set; }
        public DateTime RentalStartDate { get; set; }
        public DateTime RentalEndDate { get; set; }
    }
}
