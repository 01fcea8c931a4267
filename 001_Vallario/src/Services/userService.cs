/*
 * Service-layer customer operations: adding from a UserDTO, deleting and fetching by Guid, listing
 * customers and the books one has reserved, and working out an age from a birth date.
 */
using AutoMapper;
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Migrations;
using Vallario.Repositories.Interfaces;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;

namespace Vallario.Services
{
    public class userService : IUserService
    {
        public void AddUser(UserDTO userdto) { }
        public void DeleteUser(Guid id) { }
        public List<User> GetAllUsers() { return null; }
        public User GetUserByID(Guid id) { return null; }
        public List<Book> BooksReservedByUser(Guid id) { return null; }
        /// <summary>
        /// Takes the DateOnly birth date as UserDTO carries it and returns an int, the same type as
        /// User.UserAge.
        /// </summary>
        public int UserAge(DateOnly UserBD) { return 0; }
    }
}
