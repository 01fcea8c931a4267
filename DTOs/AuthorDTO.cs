/*
 * Input for adding an author. It carries only the name, so the Guid key and the book list stay off
 * it.
 */
using Vallario.DomainModel;

namespace Vallario.DTOs
{
    public class AuthorDTO
    {
        public string AuthorName { get; set; }
    }
}
