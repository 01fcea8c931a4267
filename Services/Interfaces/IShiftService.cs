/*
 * Service-layer contract for shifts. Adding reports its result as a bool while editing returns
 * nothing, and the lookups return shifts, or the agents and transactions of one shift.
 */
using Vallario.DomainModel;
using Vallario.DTOs;

namespace Vallario.Services.Interfaces
{
    public interface IShiftService
    {
        void EditShift(ShiftDTO shiftdto);
        bool AddShift(ShiftDTO shiftdto);
        Shift GetShiftByID(Guid id);
        List<Shift> GetAllShifts();
        List<Agent> AgentsInShift(Guid id);
        List<Transaction> TransInShift(Guid id);
    }
}
