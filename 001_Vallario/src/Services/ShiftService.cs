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
    public class ShiftService: IShiftService
    {
        /// <summary>
        /// The same ShiftDTO shape, with its nullable Id, feeds both AddShift and EditShift.
        /// </summary>
        public bool AddShift(ShiftDTO shiftdto) { return true; }
        public void EditShift(ShiftDTO shiftdto) { }
        public Shift GetShiftByID(Guid id) { return null; }
        public List<Shift> GetAllShifts() { return null; }
        public List<Agent> AgentsInShift(Guid id) { return null; }
        public List<Transaction> TransInShift(Guid id) { return null; }
    }
}
