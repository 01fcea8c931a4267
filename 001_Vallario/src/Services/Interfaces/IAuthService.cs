using Vallario.DTOs;
using Microsoft.AspNetCore.Identity;
using System.Threading.Tasks;

namespace Vallario.Services.Interfaces
{
    public interface IAuthService
    {
        public Task<IdentityResult> Register(RegisterModel req);
        public Task<string> SignIn(SignInModel req);
    }
}
