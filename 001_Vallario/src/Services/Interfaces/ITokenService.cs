using Vallario.DomainModel;

namespace Vallario.Services.Interfaces
{
}
