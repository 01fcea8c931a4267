using System;
using System.Collections.Generic;
using Vallario.DomainModel;

namespace Vallario.Repositories.Interfaces
{
}
