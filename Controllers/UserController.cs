/*
 * Receives the user service and the unit of work through constructor injection and keeps both in
 * private fields.
 */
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

        public UserController(IUserService userservice, IUOW uow)
        {
            _userservice = userservice;
            _uow = uow;
        }

    }
}
