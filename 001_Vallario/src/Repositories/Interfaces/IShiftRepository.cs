using System;
using System.Collections.Generic;
using Vallario.DomainModel;

namespace Vallario.Repositories.Interfaces
{
    public interface IShiftRepository
    {
        public void AddShift(Shift shift);
        public List<Shift> GetAllShifts();
        public Shift GetShiftByID(Guid id);
        public List<Agent> AllAgentsInShift(Guid id);
        public List<Transaction> AllTransInShift(Guid id);
    }
}
