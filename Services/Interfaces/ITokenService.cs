/*
 * Produces a string token for a given Agent, the type that serves as the Identity user.
 */
using Vallario.DomainModel;

namespace Vallario.Services.Interfaces
{
    public interface ITokenService
    {
        string GenerateUserToken(Agent u);
    }
}
