/*
 * EF Core's migration tooling compares the current VallarioDBContext model with the model this
 * snapshot builds to work out what the next migration must change.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Vallario.Context;

#nullable disable

namespace Vallario.Migrations
{
    /// <summary>
    /// The attribute binds this snapshot to VallarioDBContext, so the tooling picks it for that
    /// context.
    /// </summary>
    [DbContext(typeof(VallarioDBContext))]
    class VallarioDBContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {

        }
    }
}
