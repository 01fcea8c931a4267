/*
 * Service-layer contract for users, covering creation from a UserDTO, deletion, lookups, reserved
 * books, and an int-returning UserAge that takes a DateOnly.
 */
using Vallario.DomainModel;
using Vallario.DTOs;

namespace Vallario.Services.Interfaces
{
    public interface IUserService
    {
        void AddUser(UserDTO userdto);
        void DeleteUser(Guid id);
        List<User> GetAllUsers();
        User GetUserByID(Guid id);
        List<Book> BooksReservedByUser(Guid id);
        int UserAge(DateOnly UserBD);
    }
}
