using System;
using System.Collections.Generic;

namespace Vallario.DomainModel
{
    /// <summary>
    /// A book category with a Guid key, a name and the books that point to it through
    /// Book.CategoryId.
    /// </summary>
    public class Category
    {
        public Guid Id { get; set; }
        public string CategoryName { get; set; }
        public List<Book> Books { get; set; }
    }
}
