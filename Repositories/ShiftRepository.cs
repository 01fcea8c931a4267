/*
 * Entity-level data access for shifts: adding and editing a Shift, listing shifts, fetching one by
 * Guid, and listing the agents and transactions that belong to that shift.
 */
using Vallario.Context;
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;

namespace Vallario.Repositories
{
    public class ShiftRepository : IShiftRepository
    {
        private readonly VallarioDBContext _dbcontext;
        public ShiftRepository(VallarioDBContext vallarioDBContext) 
        {
            _dbcontext = vallarioDBContext;
        }

        public void EditShift(Shift shift)
        {
            _dbcontext.Shifts.Update(shift);
        }

        public void AddShift(Shift shift)
        {
            _dbcontext.Shifts.Add(shift);
        }

        public List<Shift> GetAllShifts()
        {
            return _dbcontext.Shifts.ToList();
        }

        public Shift GetShiftByID(Guid id)
        {
            return _dbcontext.Shifts.Find(id);
        }

        public List<Agent> AllAgentsInShift(Guid id)
        {
            return _dbcontext.Set<Agent>().Where(a => a.ShiftId == id).ToList();
        }

        public List<Transaction> AllTransInShift(Guid id)
        {
            return _dbcontext.Transactions.Where(t => t.Agent.ShiftId == id).ToList();
        }

    }
}
