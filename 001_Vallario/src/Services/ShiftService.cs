/*
 * Service-layer shift operations. AddShift reports success as a bool, EditShift changes an
 * existing shift, and the readers fetch shifts and list the agents and transactions that belong to
 * one shift by its Guid.
 */
using AutoMapper;
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;

namespace Vallario.Services
{
}
