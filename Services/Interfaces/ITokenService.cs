using Vallario.DomainModel;

namespace Vallario.Services.Interfaces
{
    public interface ITokenService
    {
        public string generateusertoken(Agent u);
    }
}
