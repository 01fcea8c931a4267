/*
 * A catalogue book keyed by Guid that links to one author and one category by their Guids, with a
 * publish date and an unmapped navigation to a transaction, so one book can be rented many times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Vallario.DomainModel
{
    public class Book
    {
        public Guid Id { get; set; }
        public string BookName { get; set; }
        public Guid AuthorId { get; set; }
        public Author Author { get; set; }
        public Guid CategoryId { get; set; }
        /// <summary>
        /// The lowercase name is used as it stands. Since CategoryId is a non-nullable Guid, EF
        /// Core still treats the category link as required.
        /// </summary>
        public Category? category { get; set; }
        public DateTime PublishDate { get; set; }
        [NotMapped]
        public Transaction? Transaction { get; set; }
    }
}
