using AutoMapper;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;

namespace Vallario.Services;

public class userService : IUserService
{
    private IMapper _mapper;
    private IUOW _uow;

    public userService(IUOW uow, IMapper mapper)
    {
        _uow = uow;
        _mapper = mapper;
    }

    public void AddUser(UserDTO userdto)
    {
        _uow.UserRepository.AddUser(_mapper.Map<User>(userdto));
        _uow.Complete();
    }

    public void DeleteUser(Guid id)
    {
        // The deletion is written on Complete.
        _uow.UserRepository.DeleteUser(id);
        _uow.Complete();
    }

    public List<User> GetAllUsers()
    {
        return _uow.UserRepository.GetAllUsers();
    }

    public User GetUserByID(Guid id)
    {
        return _uow.UserRepository.GetUserByID(id);
    }

    public List<Book> BooksReservedByUser(Guid id)
    {
        return _uow.UserRepository.BooksReervedByUser(id);
    }

    /// <summary>
    /// Subtracts only the year numbers, so month and day are ignored. Someone born in the previous
    /// year gets 1 all year, even before their birthday.
    /// </summary>
    public int UserAge(DateOnly UserBD)
    {
        DateTime today = DateTime.Today;
        int currentYear = today.Year;
        int birthYear = UserBD.Year;

        int age = currentYear - birthYear;
        return age;
    }
}
