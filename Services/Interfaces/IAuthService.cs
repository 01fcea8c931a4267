/*
 * Asynchronous authentication contract in which registration yields an IdentityResult and sign-in
 * yields a string.
 */
using Vallario.DTOs;
using Microsoft.AspNetCore.Identity;

namespace Vallario.Services.Interfaces
{
    public interface IAuthService
    {
        Task<IdentityResult> Register(RegisterModel req);
        Task<string> SignIn(SignInModel req);
    }
}
