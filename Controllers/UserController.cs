using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Repositories.Interfaces;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    public partial class UserController : ControllerBase
    {
        private IUserService _userservice;
        private IUOW _uow;

        public UserController(IUserService userService, IUOW uow)
        {
            _userservice = userService;
            _uow = uow;
        }

    }
}
