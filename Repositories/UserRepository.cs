/*
 * Entity-level data access for customers: adding a User, deleting or fetching one by Guid, listing
 * all users, and listing the books a user has reserved, under the name BooksReservedByUser.
 */
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Vallario.Repositories
{
    public class UserRepository : IUserRepository
    {
        private readonly VallarioDBContext _dbcontext;
        public UserRepository(VallarioDBContext vallarioDBContext)
        {
            _dbcontext = vallarioDBContext;
        }
        public void AddUser(User user)
        {
            _dbcontext.Users.Add(user);
        }

        public void DeleteUser(Guid id)
        {
            _dbcontext.Users.Remove(_dbcontext.Users.Find(id));
        }

        public List<User> GetAllUsers()
        {
            return _dbcontext.Users.ToList();
        }

        public User GetUserByID(Guid id)
        {
            return _dbcontext.Users.Find(id);
        }
        public List<Book> BooksReservedByUser(Guid id)
        {
            var books = _dbcontext.Transactions.Where(c => c.UserId == id).Include(m=> m.Book).Select(n=>n.Book).ToList();
            return books;
        }
    }
}
