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
        public string AgentId { get; set; }
        public Agent Agent { get; set; }
        public DateTime TransactionDate { get; set; }
        public DateTime RentalStartDate { get; set; }
        public DateTime RentalEndDate { get; set; }
        public bool TBookState { get; set; }
    }
}
