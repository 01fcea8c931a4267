using Vallario.Repositories;
using System;

namespace Vallario.UnitOfWork
{
}
