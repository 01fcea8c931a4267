/*
 * Turns an Agent into a string token through GenerateUserToken, the one member ITokenService asks
 * for.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;
using Vallario.DomainModel;
using Vallario.Services.Interfaces;
using Microsoft.IdentityModel.Tokens;

namespace Vallario.Services;

public class TokenService : ITokenService
{
    public string GenerateUserToken(Agent u)
    {
        // Being standard ClaimTypes, these claims are found by User.Identity.Name and
        // NameIdentifier lookups. Claim throws on a null value, so Email and UserName
        // must be set.
        var userclaims = new List<Claim>()
        {
            new Claim(
                ClaimTypes.Email,
                u.Email!
            ),
            new Claim(ClaimTypes.Name, u.UserName!),
            new Claim(
                ClaimTypes.NameIdentifier,
                u.Id
            ),
        };
        // Key, issuer and audience must match the validation settings in Program.
        var secKey = new SymmetricSecurityKey(
            Encoding.UTF8.GetBytes(
                "PLACEHOLDER_SIGNING_KEY_PLACEHOLDER_SIGNING_KEY_PLACEHOLDER_SIGNING_KEY_PLACEHOLDER"
            )
        ); //security key that mtnff t3mlo gmbi ll preventin de 7war
        var credentials = new SigningCredentials(secKey, SecurityAlgorithms.HmacSha512Signature);
        // The token is valid for 30 minutes from issue in UTC. There is no refresh, so clients
        // sign in again after that.
        var token = new JwtSecurityToken(
            issuer: "book-rental-issuer",
            audience: "a",
            claims: userclaims,
            expires: DateTime.UtcNow.AddMinutes(30),
            signingCredentials: credentials
        );

        return new JwtSecurityTokenHandler().WriteToken(token);
    }
}
