/*
 * Service-layer category operations: adding from a CategoryDTO, fetching one or all categories,
 * deleting by Guid, and listing the books filed under a category.
 */
using AutoMapper;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;

namespace Vallario.Services;

public class CategoryService : ICategoryService
{
    private IMapper _mapper;
    private IUOW _uow;

    public CategoryService(IUOW uow, IMapper mapper)
    {
        _mapper = mapper;
        _uow = uow;
    }

    public void AddCategory(CategoryDTO categorydto)
    {
        _uow.CategoryRepository.AddCategory(_mapper.Map<Category>(categorydto));
        _uow.Complete();
    }

    public Category GetCategoryByID(Guid id)
    {
        return _uow.CategoryRepository.GetCategoryByID(id);
    }

    public List<Category> GetAllCategories()
    {
        return _uow.CategoryRepository.GetAllCategories();
    }

    /// <summary>
    /// Returns void, so a caller cannot tell whether anything was removed.
    /// </summary>
    public void DeleteCategory(Guid id)
    {
        // The removal is only written to the database by Complete.
        _uow.CategoryRepository.DeleteCategory(id);
        _uow.Complete();
    }

    /// <summary>
    /// This may return null, so callers must check before using the list.
    /// </summary>
    public List<Book>? BooksInCategory(Guid id)
    {
        return _uow.CategoryRepository.AllBooksInCategory(id);
    }
}
