/*
 * Data-access contract for shifts that also answers which agents and which transactions belong to
 * a shift identified by Guid.
 */
using Vallario.DomainModel;

namespace Vallario.Repositories.Interfaces
{
    public interface IShiftRepository
    {
        void AddShift(Shift shift);
        List<Shift> GetAllShifts();
        Shift GetShiftByID(Guid id);
        List<Agent> AllAgentsInShift(Guid id);
        List<Transaction> AllTransInShift(Guid id);

    }
}
