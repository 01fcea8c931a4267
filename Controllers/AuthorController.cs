/*
 * Receives the author service and an AutoMapper mapper through constructor injection and keeps
 * both in private fields.
 */
using AutoMapper;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    public partial class AuthorController : ControllerBase
    {
        private IAuthorService _authorservice;
        private IMapper _Mapper;
        public AuthorController(IAuthorService authorservice, IMapper mapper)
        {
            _Mapper = mapper;
            _authorservice = authorservice;
        }

    }
}
