/*
 * Entity-level data access for customers: adding a User, deleting or fetching one by Guid, listing
 * all users, and listing the books a user has reserved, under the name BooksReervedByUser.
 */
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;
using Vallario.Context;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;

namespace Vallario.Repositories
{
    public class UserRepository : IUserRepository
    {
        public void AddUser(User user) { }
        public void DeleteUser(Guid id) { }
        public List<User> GetAllUsers() { return null; }
        public User GetUserByID(Guid id) { return null; }
        public List<Book> BooksReervedByUser(Guid id) { return null; }
    }
}
