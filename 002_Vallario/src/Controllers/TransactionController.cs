using Vallario.DomainModel;
using Vallario.DTOs;
using Vallario.Repositories.Interfaces;
using Vallario.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace Vallario.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class TransactionController : ControllerBase
    {
        private ITransactionService _tansactionservice;
        public TransactionController(ITransactionService transactioservice)
        {
            _tansactionservice = transactioservice;
        }

        [HttpPost("AddTransAction")]
        public async Task<IActionResult> AddTrans(TransactionDTO transdto)
        {
            _tansactionservice.AddTrans(transdto);
            return Ok();
        }

        [HttpGet("GetTransByID")]
        public async Task<IActionResult> GetTransByID(Guid id)
        {
            return Ok(_tansactionservice.GetTrans(id));
        }

        [HttpGet("GetAllTrans")]
        public async Task<IActionResult> GetAllTrans()
        {
            return Ok(_tansactionservice.AllTrans());
        }

        [HttpGet("TransByAgent")]
        public async Task<IActionResult> TransByAgent(Guid id)
        {
            return Ok(_tansactionservice.TranseByAgent(id));
        }

    }
}
