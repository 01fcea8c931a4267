/*
 * Entity-level data access for authors: adding an Author, listing authors, and fetching one author
 * or all of that author's books by Guid.
 */
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Vallario.Repositories
{
    public class AuthorRepository : IAuthorRepository
    {
        private readonly VallarioDBContext _dbcontext;
        public AuthorRepository(VallarioDBContext dBContext) {
            _dbcontext = dBContext;
        }

        /// <summary>
        /// Only marks the author as added; nothing reaches the database until the context saves
        /// changes.
        /// </summary>
        public void AddAuthor(Author author)
        {
            _dbcontext.Authors.Add(author);
        }

        public List<Author> GetAllAuthors()
        {
            return _dbcontext.Authors.ToList();
        }

        public Author GetAuthorByID(Guid id)
        {
            // Returns null when no author has this id.
            return _dbcontext.Authors.Find(id);
        }

        public List<Book> GetAllBooksByAuthorID(Guid id)
        {
            return _dbcontext.Books.Where(b => b.AuthorId == id).ToList();
        }
    }
}
