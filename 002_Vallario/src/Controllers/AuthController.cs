using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class AuthController : ControllerBase
    {
        private readonly ITokenService _tokenService;
        private readonly IAuthService _authservice;
        public AuthController(IAuthService authservice, ITokenService tokenservice)
        {
            _tokenService = tokenservice;
            _authservice = authservice;
        }
        [HttpPost("register")]
        public async Task<IActionResult> Register(RegisterModel req)
        {
            var res = await _authservice.Register(req);
            if (res.Succeeded)

                return Ok(res);

            return BadRequest(res);
        }

        [HttpPost("SignIn")]
        public async Task<IActionResult> SignIn(SignInModel req)
        {
            var res = await _authservice.SignIn(req);
            if (res == null)
                return Unauthorized();
            return Ok(res);

        }

    }
}
