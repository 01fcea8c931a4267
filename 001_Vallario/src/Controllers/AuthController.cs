using AutoMapper;
using Vallario.DTOs;
using Vallario.Models;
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
        [HttpPost("register")]
        public async Task<IActionResult> Register([FromBody] RegisterModel req)
        {
            var JSObj = new User
            {
                UserName=req.UserName,
                PasswordHash=req.Password
            };
            var result = await _UserManager.CreateAsync(JSObj, req.Password);
            if (result.Succeeded)
                return Ok(result);
            else
                return BadRequest(result);
        }

        [HttpPost("SignIn")]
        public async Task<IActionResult> SignIn([FromBody] SignInModel req)
        {
            var user = await _UserManager.FindByNameAsync(req.UserName);
            if (user is not null)
            {
                var x =  await _UserManager.CheckPasswordAsync(user, req.Password);
                if (x)
                {
                    var JWT =_GenerateJWT(user);
                    var Role = await _UserManager.GetRolesAsync(user);
                    var result = new
                    {
                        Role,
                        JWT,
                    };
                    return Ok(result);
                }
            }
            return BadRequest();
        }
    }
}
