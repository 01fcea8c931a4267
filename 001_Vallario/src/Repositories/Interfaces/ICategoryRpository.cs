using Vallario.DomainModel;
using System;
using System.Collections.Generic;

namespace Vallario.Repositories.Interfaces
{
}
