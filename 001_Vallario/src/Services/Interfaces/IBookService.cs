using Vallario.DomainModel;
using Vallario.DTOs;
using System;
using System.Collections.Generic;

namespace Vallario.Services.Interfaces
{
}
