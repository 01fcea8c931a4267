/*
 * Service-layer rental log. AddTrans takes a TransactionDTO and reports the outcome as a bool.
 * GetTrans fetches one transaction by Guid, AllTrans lists every transaction, and TranseByAgent
 * lists those tied to one agent.
 */
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Identity;
using Vallario.UnitOfWork;
using AutoMapper;
using Microsoft.EntityFrameworkCore;

namespace Vallario.Services
{
}
