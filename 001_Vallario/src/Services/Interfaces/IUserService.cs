using Vallario.DomainModel;
using Vallario.DTOs;
using System;
using System.Collections.Generic;

namespace Vallario.Services.Interfaces
{
    public interface IUserService
    {
        public void AddUser(UserDTO userdto);
        public void DeleteUser(Guid id);
        public List<User> GetAllUsers();
        public User GetUserByID(Guid id);
        public List<Book> BooksReservedByUser(Guid id);
        public int UserAge(DateOnly UserBD);

    }
}
