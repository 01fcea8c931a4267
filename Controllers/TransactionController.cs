using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Repositories.Interfaces;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    public partial class TransactionController : ControllerBase
    {
        private ITransactionService _tansactionservice;
        private IUOW _uow;
        public TransactionController(ITransactionService transactioservice, IUOW uow)
        {
            _tansactionservice = transactioservice;
            _uow = uow;
        }

    }
}
