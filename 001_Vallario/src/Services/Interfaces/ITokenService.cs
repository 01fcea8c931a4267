using Vallario.DomainModel;

namespace Vallario.Services.Interfaces
{
    public partial interface ITokenService
    {
    }
}
