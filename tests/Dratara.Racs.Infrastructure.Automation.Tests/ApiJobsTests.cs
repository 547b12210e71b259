using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations;
using MC16CommunicationServer;
using Microsoft.Practices.Unity;
using Xunit;

namespace Dratara.Racs.Infrastructure.Automation.Tests
{
    /// <summary>
    /// The API's jobs as an outside program runs them without a licence (past Connect's refusal, as
    /// ExampleTests), on a database the program's schema migrator creates.
    /// </summary>
    public class ApiJobsTests : IClassFixture<ApiJobsTests.Database>
    {
        private readonly Database _database;

        public ApiJobsTests(Database database)
        {
            _database = database;
        }

        private IRacsSystem Build()
        {
            // The system is built with only the database attached, and no operator is logged in.
            return RacsSystem.Build().WithDatabase(_database.ConnectionString, "Npgsql");
        }

        [Fact]
        public void A_credential_updated_through_the_API_gives_back_the_values_it_was_handed()
        {
            using (var racs = Build())
            {
                var credentials = racs.Database.AccessCredentials;
                var id = credentials.Insert(new CredentialData { Name = "Card 1", Description = "Lobby", DaysRemaining = 3, UsesRemaining = 4 });
                var data = credentials.GetById(id);
                data.Name = "Card 2";
                data.Description = "Garage";
                data.DaysRemaining = 8;
                data.UsesRemaining = 9;
                credentials.Update(data);

                var stored = credentials.GetById(id);
                // Comparing the four values as one array reports every mismatch in a single
                // assertion.
                Assert.Equal(new object[] { "Card 2", "Garage", 8, 9 },
                    new object[] { stored.Name, stored.Description, stored.DaysRemaining, stored.UsesRemaining });
            }
        }

        [Fact]
        public void Credential_data_inputs_are_held_to_the_licence_limit_as_in_the_program()
        {
            using (var racs = Build())
            {
                var inputs = racs.Database.CredentialDataInputs;
                // The refusal names the refused entity type, and the empty list afterwards shows
                // nothing was stored.
                var refusal = Assert.Throws<LicenseLimitExceededException>(() => inputs.Insert(new CredentialDataInput { Name = "Keypad 1" }));
                Assert.Contains("CredentialDataInput", refusal.Message);
                Assert.Empty(inputs.GetAll());

                // schedules are served through their proxy too, which their fuller interface reaches
                var scheduleId = racs.Database.Schedules.Insert(new Schedule { Name = "Office hours" });
                Assert.Equal("Office hours", racs.Database.Schedules.GetAll().Single(s => s.ID == scheduleId).Name);
            }
        }

        [Fact]
        public void An_expired_trial_licence_refuses_connect_before_the_operator_logs_in()
        {
            using (var built = Build())
            using (var racs = new RacsSystem(new UnityContainer(), built.AuthorizationData, new ExpiredTrialLicence(), built.Database, built.Communication))
            {
                Assert.Throws<TrialExpiredException>(() => racs.Connect("Admin", "Admin"));
                // The refusal comes before login, so no current operator is set.
                Assert.Null(racs.AuthorizationData.CurrentOperator);
            }
        }

        [Fact]
        public void Communication_lists_a_controllers_devices_through_the_active_communication_server()
        {
            using (var server = new StandInCommunicationServer(IPAddress.Loopback))
            {
                server.AddController("127.0.0.1:7001", "secret").Devices[1] = "Reader 1";
                using (var context = _database.ContextFactory.Create())
                {
                    context.Add(new CommunicationServer { Name = "Stand-in", ServiceAddress = "127.0.0.1", ServicePort = server.Port, IsActive = true });
                    context.SaveChanges();
                }

                using (var racs = Build())
                {
                    // The device list comes back as the device number and name separated by a tab.
                    Assert.Equal("1\tReader 1", racs.Communication.GetDevices("127.0.0.1:7001", "secret"));
                }
            }
        }

        /// <summary>
        /// What the licensing service reports for a trial licence past its end.
        /// </summary>
        private class ExpiredTrialLicence : ILicenseValidator
        {
            /// <summary>
            /// Reports the expired trial state with no further detail, while the members below
            /// report every module absent and every command checked and refused.
            /// </summary>
            public LicenseState GetLicenseState()
            {
                return new LicenseState(LicenseStates.TrialExpired, null);
            }

            public LicenseType GetLicenseType()
            {
                return LicenseType.Trial;
            }

            public bool LicenseForModuleExist(string moduleName)
            {
                return false;
            }

            public List<LicenseModule> GetAllAvailableModules()
            {
                return new List<LicenseModule>();
            }

            public bool LicenseShouldBeCheck(short systemObjectCode, short commandCode)
            {
                return true;
            }

            public bool LicenseAllowExecuteCommand(short systemObjectCode, short commandCode)
            {
                return false;
            }
        }

        public class Database : IDisposable
        {
            public Database()
            {
                // A GUID in N format adds 32 hex digits with no hyphens, so each fixture gets its
                // own database name.
                ConnectionString = "Host=127.0.0.1;Port=5432;Database=racs_api_" + Guid.NewGuid().ToString("N") +
                    ";Username=racs;Password=racs;Pooling=false";
                var configuration = new InMemoryDatabaseConfigurationManagerWrapper();
                configuration.SetConnectionString(string.Empty, ConnectionString, "Npgsql");
                ContextFactory = new InternalProcessRacsDataContextFactory(() => configuration);
                // The migrator creates the schema in the new database before any test runs.
                new RacsDatabaseSchemaMigratorFactory(ContextFactory, configuration).Create().Migrate();
            }

            public string ConnectionString { get; private set; }

            public IRacsDataContextFactory ContextFactory { get; private set; }

            public void Dispose()
            {
                using (var context = ContextFactory.Create())
                {
                    // Drops the whole database created in the constructor.
                    context.Database.EnsureDeleted();
                }
            }
        }
    }
}
