/*
 * Agent registration and sign-in. Register takes a RegisterModel and reports its outcome as an
 * Identity IdentityResult, and SignIn takes a SignInModel and returns a string.
 */
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using AutoMapper;
using Vallario.Context;

namespace Vallario.Services
{
    public class AuthService: IAuthService
    {
        public async Task<IdentityResult> Register(RegisterModel req)
        {
            // IdentityResult.Success has Succeeded set to true and an empty Errors list.
            return IdentityResult.Success;
        }
        public async Task<string> SignIn(SignInModel req)
        {
            return string.Empty;
        }
    }
}
