/*
 * Turns an Agent into a string token through generateusertoken, the one member ITokenService asks
 * for.
 */
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using AutoMapper;
using Microsoft.IdentityModel.Tokens;
using Vallario.Context;
using Microsoft.Extensions.Configuration;
using Microsoft.AspNetCore.Identity;

namespace Vallario.Services
{
}
