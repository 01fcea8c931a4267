/*
 * Agent registration and sign-in. Register takes a RegisterModel and reports its outcome as an
 * Identity IdentityResult, and SignIn takes a SignInModel and returns a string.
 */
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using AutoMapper;
using Vallario.Context;

namespace Vallario.Services
{
}
