/*
 * Exposes HTTP endpoints under api/Transaction for adding a transaction and for reading
 * transactions by id, all at once, or by agent. Adding goes through _transactionservice, and its
 * false result is reported as a duplicate. Reads go straight to _uow.TransactionRepository. A null
 * result becomes 400 with a message, while any exception becomes 400 with no body.
 */
using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Services.Interfaces;
using Vallario.UnitOfWork;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Http;
using System;
using System.Threading.Tasks;
using System.Text.Encodings.Web;

namespace Vallario.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public partial class TransactionController : ControllerBase
    {
        [HttpPost("AddTransAction")]
        public async Task<IActionResult> AddTrans(TransactionDTO transdto)
        {
            try
            {
                // With [ApiController] an invalid model is normally rejected before the action
                // runs, so this check is a second guard that returns an empty 400.
                if(!ModelState.IsValid)
                    return BadRequest();

                var AddTrans = _transactionservice.AddTrans(transdto);
                // The service signals only success or failure, and any false result is reported to
                // the caller as an existing transaction.
                if(!AddTrans)
                    return BadRequest(new {message = "Transaction already axists"});

                // The response echoes the submitted DTO, not a record read back from storage.
                return Ok(transdto);
            }
            catch
            {
                return BadRequest();
            }
        }

        [HttpGet("GetTransByID")]
        public async Task<IActionResult> GetTransByID(Guid id)
        {
            try
            {
                var trans = _uow.TransactionRepository.TransByID(id);

                if (trans == null)
                    return BadRequest(new { message = "Trans not Found" });

                return Ok(trans);
            }
            catch
            {
                return BadRequest();
            }
        }

        [HttpGet("GetAllTrans")]
        public async Task<IActionResult> GetAllTrans()
        {
            try
            {
                var trans = _uow.TransactionRepository.AllTrans();

                // Only null is treated as "no transactions"; an empty but non-null result from
                // AllTrans reaches Ok.
                if (trans == null)
                    return BadRequest(new { message = "No Transactions" });

                return Ok(trans);
            }
            catch
            {
                return BadRequest();
            }
        }

        [HttpGet("TransByAgent")]
        public async Task<IActionResult> TransByAgent(Guid id)
        {
            try
            {
                // The agent is looked up first, so an unknown agent gets a different message from
                // a known agent with no transactions.
                if (_uow.AgentRepository.GetAgentByID(id) == null)
                    return BadRequest(new {message = "This Agent does not axists"});

                var trans = _uow.TransactionRepository.TransByAgentID(id);

                if (trans == null)
                    return BadRequest(new { message = "No Transactions" });

                return Ok(trans);
            }
            catch
            {
                return BadRequest();
            }
        }
    }
}
