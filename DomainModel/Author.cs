/*
 * An author with a Guid key, a name and the list of books pointing back to it through
 * Book.AuthorId.
 */
using System;
using System.Collections.Generic;

namespace Vallario.DomainModel
{
    public class Author
    {
        public Guid Id { get; set; }
        public string AuthorName { get; set; }
        public List<Book> Books { get; set; }

    }
}
