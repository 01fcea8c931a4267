/*
 * Service-layer customer operations: adding from a UserDTO, deleting and fetching by Guid, listing
 * customers and the books one has reserved, and working out an age from a birth date.
 */
using AutoMapper;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;

namespace Vallario.Services;

public class UserService : IUserService
{
    private IMapper _mapper;
    private IUOW _uow;
    private IConfiguration _configuration;

    public UserService(IUOW uow, IMapper mapper, IConfiguration configuration)
    {
        _uow = uow;
        _mapper = mapper;
        _configuration = configuration;
    }

    public void AddUser(UserDTO userdto)
    {
        var user = _mapper.Map<User>(userdto);
        user.UserAge = UserAge(userdto.UserBirthDate);
        if (userdto.UserPhoto != null)
        {
            // The photo is saved under the folder the UserPhotoFolder setting names; User keeps its path.
            var folder = _configuration["UserPhotoFolder"];
            Directory.CreateDirectory(folder);
            user.UserPhoto = Path.Combine(folder, Guid.NewGuid() + Path.GetExtension(userdto.UserPhoto.FileName));
            using var file = File.Create(user.UserPhoto);
            userdto.UserPhoto.CopyTo(file);
        }
        _uow.UserRepository.AddUser(user);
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
        return _uow.UserRepository.BooksReservedByUser(id);
    }

    /// <summary>
    /// Takes the DateOnly birth date as UserDTO carries it and returns an int, the same type as
    /// User.UserAge.
    /// The age is in whole years, one less while this year's birthday is still to come.
    /// </summary>
    public int UserAge(DateOnly UserBD)
    {
        DateTime today = DateTime.Today;
        int currentYear = today.Year;
        int birthYear = UserBD.Year;

        int age = currentYear - birthYear;
        if (UserBD > DateOnly.FromDateTime(today).AddYears(-age))
            age--;
        return age;
    }
}
