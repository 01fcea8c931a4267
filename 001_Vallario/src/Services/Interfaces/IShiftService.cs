using Vallario.DomainModel;
using Vallario.DTOs;
using System;
using System.Collections.Generic;

namespace Vallario.Services.Interfaces
{
    public interface IShiftService
    {
        public void EditShift(ShiftDTO shiftdto);
        public bool AddShift(ShiftDTO shiftdto);
        public Shift GetShiftByID(Guid id);
        public List<Shift> GetAllShifts();
        public List<Agent> AgentsInShift(Guid id);
        public List<Transaction> TransInShift(Guid id);
    }
}
