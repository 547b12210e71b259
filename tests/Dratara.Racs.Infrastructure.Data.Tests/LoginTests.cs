/*
 * Checks the built-in administrator's login through AuthorizationService against a migrated
 * database. A wrong password or an unknown login gives no operator. The right pair logs in, raises
 * OperatorLogin, sets a session token and logs out. A session opened for the same operator on
 * another workstation makes Login throw with that workstation's name.
 */
using System;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.AuthorizationService.Impl;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    public class LoginTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        private readonly AuthorizationService _authorization;

        public LoginTests(MigratedDatabase database)
        {
            _database = database;
            // The service reads operators and sessions through the fixture's context factory.
            _authorization = new AuthorizationService(new AuthorizationCredentialsValidatorFactory(), database.ContextFactory);
        }

        [Fact]
        public void The_built_in_admin_logs_in_with_the_initial_password_and_is_refused_with_a_wrong_one()
        {
            Assert.Null(_authorization.GetOperator(RacsDatabaseInitialData.AdminLogin, "wrong"));
            // An unknown login with the right password is also expected to give null.
            Assert.Null(_authorization.GetOperator("Nobody", RacsDatabaseInitialData.AdminInitialPassword));

            var admin = _authorization.GetOperator(RacsDatabaseInitialData.AdminLogin, RacsDatabaseInitialData.AdminInitialPassword);
            Assert.NotNull(admin);
            Operator loggedIn = null;
            // The handler must be attached before Login so the event is seen.
            _authorization.OperatorLogin += (sender, e) => loggedIn = e.Operator;
            _authorization.Login(admin);
            Assert.Same(admin, loggedIn);
            // A successful login is expected to set a non-empty session token.
            Assert.NotEqual(Guid.Empty, _authorization.CurrentSessionToken);
            _authorization.Logout();
            Assert.Null(_authorization.CurrentOperator);
        }

        [Fact]
        public void An_operator_working_on_another_workstation_is_not_logged_in_again()
        {
            var admin = _authorization.GetOperator(RacsDatabaseInitialData.AdminLogin, RacsDatabaseInitialData.AdminInitialPassword);
            var sessions = new SessionManager(_database.ContextFactory);
            // A SessionManager on the same database opens a session for admin under another
            // hostname.
            var elsewhere = sessions.Open(admin, "another-workstation");
            try
            {
                var refusal = Assert.Throws<OperatorAlreadyLoggedException>(() => _authorization.Login(admin));
                // The exception names the workstation that holds the session.
                Assert.Equal("another-workstation", refusal.Hostname);
            }
            finally
            {
                // Closing the session in finally keeps it from remaining in the database shared
                // with this class's other test.
                sessions.Close(elsewhere.Token);
            }
        }
    }
}
