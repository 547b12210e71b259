using System;
using System.IO;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Licensing;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations;
using Xunit;

namespace Dratara.Racs.Infrastructure.Automation.Tests
{
    public class ExampleTests : IDisposable
    {
        private readonly string _connectionString;
        private readonly IRacsDataContextFactory _contextFactory;

        /// <summary>
        /// A database of its own, created by the program's schema migrator; dropped on dispose.
        /// </summary>
        public ExampleTests()
        {
            _connectionString = "Host=127.0.0.1;Port=5432;Database=racs_api_" + Guid.NewGuid().ToString("N") +
                ";Username=racs;Password=racs;Pooling=false";
            var configuration = new InMemoryDatabaseConfigurationManagerWrapper();
            configuration.SetConnectionString(string.Empty, _connectionString, "Npgsql");
            _contextFactory = new InternalProcessRacsDataContextFactory(() => configuration);
            new RacsDatabaseSchemaMigratorFactory(_contextFactory, configuration).Create().Migrate();
        }

        [Fact]
        public void Without_a_licence_connect_is_refused_before_the_operator_logs_in_and_no_person_may_be_added()
        {
            var output = new StringWriter();

            Assert.Throws<LicenseFileNotFoundException>(() => Example.Run(_connectionString, output));
            Assert.Equal(string.Empty, output.ToString());

            // The licence is checked before the operator: a wrong password is refused the same way.
            using (var racs = RacsSystem.Build().WithDatabase(_connectionString, "Npgsql"))
            {
                Assert.Equal("Npgsql", racs.Database.Connection.ProviderName);
                Assert.Throws<LicenseFileNotFoundException>(() => racs.Connect("Admin", "wrong"));
                Assert.Null(racs.AuthorizationData.CurrentOperator);

                // Past the refusal, the database's own path still answers to the licence: a credential
                // is stored, a person is over the licence's limit of none.
                var credentialId = racs.Database.AccessCredentials.Insert(new CredentialData { Name = "Card 1" });
                Assert.Equal("Card 1", racs.Database.AccessCredentials.GetById(credentialId).Name);
                var refusal = Assert.Throws<LicenseLimitExceededException>(() =>
                    racs.Database.AccessUserPersons.Insert(new AccessUserPerson { Name = "Jane Doe" }));
                Assert.Contains("AccessUserPerson", refusal.Message);
                Assert.Empty(racs.Database.AccessUserPersons.GetAll());
            }
        }

        public void Dispose()
        {
            using (var context = _contextFactory.Create())
            {
                context.Database.EnsureDeleted();
            }
        }
    }
}
