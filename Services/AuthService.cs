/*
 * Agent registration and sign-in. Register takes a RegisterModel and reports its outcome as an
 * Identity IdentityResult, and SignIn takes a SignInModel and returns a string.
 */
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Identity;

namespace Vallario.Services;

public class AuthService : IAuthService
{
    private readonly UserManager<Agent> _usermanager;
    private readonly SignInManager<Agent> _signinmanager;
    private readonly ITokenService _tokenService;

    public AuthService(
        UserManager<Agent> usermanager,
        SignInManager<Agent> signinmanager,
        ITokenService tokenservice
    )
    {
        _usermanager = usermanager;
        _signinmanager = signinmanager;
        _tokenService = tokenservice;
    }

    /// <summary>
    /// Builds the Agent from the request and lets UserManager hash the password and store the
    /// agent. Rejections such as a too-short password come back inside the failed IdentityResult,
    /// not as an exception, so callers must check Succeeded.
    /// </summary>
    public async Task<IdentityResult?> Register(RegisterModel req)
    {
        var agent =
            new Agent
            {
                AgentName = req.AgentName,
                Email = req.Email,
                UserName = req.UserName,
                ShiftId = req.ShiftId
            };

        var res = await _usermanager.CreateAsync(agent, req.Password);

        return res;
    }

    public async Task<string?> SignIn(SignInModel req)
    {
        // The two false arguments ask for no persistent cookie and no lockout count on failure.
        // Only Succeeded is read from the result.
        var res = await _signinmanager.PasswordSignInAsync(req.UserName, req.Password, false, false);

        // Any failure, whether an unknown name or a wrong password, gives the same null.
        if (!res.Succeeded)
            return null;

        // Sign-in has just succeeded for this name, so the lookup finds the agent whose email,
        // name and id go into the token.
        var user = await _usermanager.FindByNameAsync(req.UserName);

        var token = _tokenService.GenerateUserToken(user);

        return token;
    }
}
