/*
 * Receives the transaction service and the unit of work, which exposes every repository and a
 * Complete method, through constructor injection and stores both.
 */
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
        private ITransactionService _transactionservice;
        private IUOW _uow;
        public TransactionController(ITransactionService transactionservice, IUOW uow)
        {
            _transactionservice = transactionservice;
            _uow = uow;
        }

    }
}
