using Vallario.Repositories;
using System;

namespace Vallario.UnitOfWork
{
    public partial interface IUOW : IDisposable
    {
    }
}
