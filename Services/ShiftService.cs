/*
 * Service-layer shift operations. AddShift reports success as a bool, EditShift changes an
 * existing shift, and the readers fetch shifts and list the agents and transactions that belong to
 * one shift by its Guid.
 */
using AutoMapper;
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;

namespace Vallario.Services;

public class ShiftService : IShiftService
{
    private IMapper _mapper;
    private IUOW _uow;

    public ShiftService(IUOW uow, IMapper mapper)
    {
        _mapper = mapper;
        _uow = uow;
    }

    /// <summary>
    /// The same ShiftDTO shape, with its nullable Id, feeds both AddShift and EditShift.
    /// </summary>
    public bool AddShift(ShiftDTO shiftdto)
    {
        // Rejects an end before the start and spans under three hours. For example, 09:00 to 11:30
        // is 2.5 h and fails, while 09:00 to 12:00 passes. It returns false instead of throwing,
        // and nothing is saved.
        if (shiftdto.EndTime < shiftdto.StartTime)
            return false;
        else if ((shiftdto.EndTime - shiftdto.StartTime).TotalHours < 3)
            return false;

        _uow.ShiftRepository.AddShift(_mapper.Map<Shift>(shiftdto));
        _uow.Complete();

        return true;
    }

    public void EditShift(ShiftDTO shiftdto)
    {
        _uow.ShiftRepository.EditShift(_mapper.Map<Shift>(shiftdto));
        _uow.Complete();
    }

    public Shift GetShiftByID(Guid id)
    {
        return _uow.ShiftRepository.GetShiftByID(id);
    }

    public List<Shift> GetAllShifts()
    {
        return _uow.ShiftRepository.GetAllShifts();
    }

    public List<Agent>? AgentsInShift(Guid id)
    {
        return _uow.ShiftRepository.AllAgentsInShift(id);
    }

    public List<Transaction>? TransInShift(Guid id)
    {
        return _uow.ShiftRepository.AllTransInShift(id);
    }
}
