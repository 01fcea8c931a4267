using Vallario.DomainModel;
using System;
using System.Collections.Generic;

namespace Vallario.Repositories.Interfaces
{
    public interface IUserRepository
    {
        public void AddUser(User user);
        public void DeleteUser(Guid id);
        public List<User> GetAllUsers();
        public User GetUserByID(Guid id);
        public List<Book> BooksReervedByUser(Guid id);
    }
}
