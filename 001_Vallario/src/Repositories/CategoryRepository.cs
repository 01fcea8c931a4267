/*
 * Entity-level data access for categories behind ICategoryRpository: adding a Category, fetching
 * one or all categories, deleting by Guid, and listing every book in a category.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Identity;
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;
using Vallario.Context;

namespace Vallario.Repositories
{
}
