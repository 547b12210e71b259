/*
 * Checks that DatabaseShrinkFactory maps each ADO.NET provider name to its shrink class. An
 * unsupported provider throws ArgumentException whose ParamName is "providerName".
 */
using System;
using Dratara.Infrastructure.Data.Shrink;
using Xunit;

namespace Dratara.Infrastructure.Data.Shrink.Tests
{
    public class DatabaseShrinkFactoryTests
    {
        [Fact]
        public void PicksTheShrinkOfTheProvider()
        {
            var factory = new DatabaseShrinkFactory();

            Assert.IsType<SqlServerDatabaseShrink>(factory.Create("System.Data.SqlClient"));
            Assert.IsType<SqlServerCeDatabaseShrink>(factory.Create("System.Data.SqlServerCe.4.0"));
            // Npgsql stands here for any provider that has no shrink implementation.
            Assert.Equal("providerName", Assert.Throws<ArgumentException>(() => factory.Create("Npgsql")).ParamName);
        }
    }
}
