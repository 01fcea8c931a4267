/*
 * Checks a user name and password through ASP.NET Core Identity's user manager. On success it
 * returns the user's roles together with a token built by _tokenService. The user must be found by
 * name first, because the password check needs that user object.
 */
using AutoMapper;
using Vallario.DTOs;
using Vallario.DomainModel;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Threading.Tasks;
using System.Timers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Configuration;
using Microsoft.IdentityModel.Tokens;

namespace Vallario.Controllers
{
    [Route("api/[controller]")]
    [ApiController]

    public partial class AuthController : ControllerBase
    {
        [HttpPost("SignIn")]
        public async Task<IActionResult> SignIn([FromBody] SignInModel req)
        {
            var user = await _UserManager.FindByNameAsync(req.UserName);
            if (user is not null)
            {
                // Here x is true only when the password matches the stored credentials for this
                // user.
                var x =  await _UserManager.CheckPasswordAsync(user, req.Password);
                if (x)
                {
                    var JWT =_tokenService.GenerateUserToken(user);
                    var Role = await _UserManager.GetRolesAsync(user);
                    // The response is an anonymous object whose two properties are named after the
                    // local variables Role and JWT.
                    var result = new
                    {
                        Role,
                        JWT,
                    };
                    return Ok(result);
                }
            }
            // An unknown user name and a wrong password both end here, so the caller cannot tell
            // which one failed.
            return BadRequest();
        }
    }
}
