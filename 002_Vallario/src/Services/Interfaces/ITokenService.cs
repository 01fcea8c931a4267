using Vallario.DomainModel;

namespace Vallario.Services.Interfaces
{
    public partial interface ITokenService
    {
        public string generateusertoken(Agent u);
    }
}
