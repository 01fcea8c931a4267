/*
 * Service-layer author operations: adding an author from an AuthorDTO, listing authors, and
 * looking up one author or that author's books by Guid.
 */
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;
using AutoMapper;

namespace Vallario.Services
{
    public class AuthorService :IAuthorService
    {
        public void AddAuther (AuthorDTO authordto) { }
        public List<Author> GetAllAuthers() { return null; }
        public Author GetAutherById(Guid id) { return null; }
        /// <summary>
        /// The Guid is the author's key, the same value that Book.AuthorId holds.
        /// </summary>
        public List<Book> GetBooksByAuthorID(Guid id) { return null; }


    }
}
