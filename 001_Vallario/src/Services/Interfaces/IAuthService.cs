using Vallario.DTOs;
using Microsoft.AspNetCore.Identity;
using System.Threading.Tasks;

namespace Vallario.Services.Interfaces
{
}
