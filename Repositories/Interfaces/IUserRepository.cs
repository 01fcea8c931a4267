/*
 * Data-access contract for users, with creation, deletion and lookup by Guid, and the books a
 * given user has reserved.
 */
using Vallario.DomainModel;

namespace Vallario.Repositories.Interfaces
{
    public interface IUserRepository
    {
        void AddUser(User user);
        void DeleteUser(Guid id);
        List<User> GetAllUsers();
        User GetUserByID(Guid id);
        List<Book> BooksReservedByUser(Guid id);
    }
}
