/*
 * Handles registration over HTTP POST. The request model goes to the auth service, and the
 * IdentityResult it returns decides between a 200 and a 400 response; both responses carry that
 * result.
 */
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    public partial class AuthController : ControllerBase
    {
        private readonly ITokenService _tokenService;
        private readonly IAuthService _authservice;
        /// <summary>
        /// Typed on Agent, so Agent serves as the Identity user type.
        /// </summary>
        private readonly UserManager<Agent> _UserManager;
        public AuthController(IAuthService authservice, ITokenService tokenservice, UserManager<Agent> usermanager)
        {
            _UserManager = usermanager;
            _tokenService = tokenservice;
            _authservice = authservice;
        }
        [HttpPost("register")]
        public async Task<IActionResult> Register(RegisterModel req)
        {
            var res = await _authservice.Register(req);
            // A failed result still goes back in the body, so the client receives its error list.
            if (res.Succeeded)

                return Ok(res);

            return BadRequest(res);
        }
    }
}
