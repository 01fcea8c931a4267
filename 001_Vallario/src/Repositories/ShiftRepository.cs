/*
 * Entity-level data access for shifts: adding and editing a Shift, listing shifts, fetching one by
 * Guid, and listing the agents and transactions that belong to that shift.
 */
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;
using Vallario.Context;
using Microsoft.EntityFrameworkCore;

namespace Vallario.Repositories
{
    public class ShiftRepository : IShiftRepository
    {
        public void EditShift(Shift shift) { }
        public void AddShift(Shift shift) { }
        public List<Shift> GetAllShifts() { return null; }
        public Shift GetShiftByID(Guid id) { return null; }
        public List<Agent> AllAgentsInShift(Guid id) { return null; }
        public List<Transaction> AllTransInShift(Guid id) { return null; }
    }
}
