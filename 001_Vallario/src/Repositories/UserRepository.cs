/*
 * Entity-level data access for customers: adding a User, deleting or fetching one by Guid, listing
 * all users, and listing the books a user has reserved, under the name BooksReervedByUser.
 */
using Vallario.DomainModel;
using Vallario.Repositories.Interfaces;
using Vallario.Context;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;

namespace Vallario.Repositories
{
}
