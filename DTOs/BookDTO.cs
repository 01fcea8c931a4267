/*
 * Input for adding a book: its name and publish date, plus the Guids of the author and the
 * category it belongs to.
 */
using Vallario.DomainModel;

namespace Vallario.DTOs
{
    public class BookDTO
    {
        public string BookName { get; set; }
        public Guid AutherId { get; set; }
        public Guid CategoryId { get; set; }
        public DateTime PublishDate { get; set; }
    }
}
