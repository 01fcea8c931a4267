/*
 * Service-layer author operations: adding an author from an AuthorDTO, listing authors, and
 * looking up one author or that author's books by Guid.
 */
using AutoMapper;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;

namespace Vallario.Services;

public class AuthorService : IAuthorService
{
    private readonly IUOW _uow;
    private readonly IMapper _mapper;

    public AuthorService(IUOW uow, IMapper mapper)
    {
        _uow = uow;
        _mapper = mapper;
    }

    public void AddAuthor(AuthorDTO authordto)
    {
        // The author is saved on Complete. If the save fails, it throws from here and the author
        // is not stored.
        _uow.AuthorRepository.AddAuthor(_mapper.Map<Author>(authordto));
        _uow.Complete();
    }

    public List<Author> GetAllAuthors()
    {
        return _uow.AuthorRepository.GetAllAuthors();
    }

    public Author GetAuthorById(Guid id)
    {
        // Whatever the repository returns for an unknown id is passed back unchecked.
        return _uow.AuthorRepository.GetAuthorByID(id);
    }

    /// <summary>
    /// The Guid is the author's key, the same value that Book.AuthorId holds.
    /// </summary>
    public List<Book> GetBooksByAuthorID(Guid id)
    {
        return _uow.AuthorRepository.GetAllBooksByAuthorID(id);
    }
}
