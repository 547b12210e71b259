/*
 * Authenticates in two steps that callers use in order: GetOperator finds a non-deleted operator
 * by login and proves the password with the validator for the operator's authentication mode, then
 * Login opens a database session for that operator. Login refuses when the operator has a live
 * session on another machine, replaces any current login, and starts a one-minute timer that
 * refreshes the session. CurrentOperator, CurrentSessionToken and the timer are shared state that
 * Logout clears; Dispose is just Logout.
 */
using Dratara.Infrastructure.Data.Core;
using System;
using System.Linq;
using System.Threading;
using Microsoft.EntityFrameworkCore;
using Dratara.Application.Services.AuthorizationService.Impl;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Application.Services.AuthorizationService
{
    /// <summary>
    /// Finds operators by their login in the database and proves them with the validator of their
    /// authentication mode; keeps the session of the logged-in operator alive while it is open.
    /// </summary>
    public class AuthorizationService : IAuthorizationService, IDisposable
    {
        private readonly IAuthorizationCredentialsValidatorFactory _credentialsValidatorFactory;
        private readonly IDataContextFactory _contextFactory;
        private readonly ISessionManager _sessionManager;
        /// <summary>
        /// Null whenever nobody is logged in through this instance.
        /// </summary>
        private Timer _keepAliveTimer;

        public AuthorizationService(IAuthorizationCredentialsValidatorFactory credentialsValidatorFactory, IDataContextFactory contextFactory)
        {
            _credentialsValidatorFactory = credentialsValidatorFactory;
            _contextFactory = contextFactory;
            // The session manager uses the same context factory as the operator lookup.
            _sessionManager = new SessionManager(contextFactory);
        }

        public event EventHandler<OperatorLoginEventArgs> OperatorLogin;

        public Operator CurrentOperator { get; private set; }

        public Guid CurrentSessionToken { get; private set; }

        public Operator GetOperator(string login, string password)
        {
            Operator @operator;
            using (var context = _contextFactory.CreateDataContext())
            {
                // Read without tracking; if several non-deleted operators shared a login, the
                // query does not fix which one is returned.
                @operator = context.Set<Operator>().AsNoTracking()
                    .FirstOrDefault(o => o.Login == login && !o.ModificationInfo.Deleted);
            }
            if (@operator == null)
                return null;
            // With the factory in this document, mode 1 checks the stored password hash and any
            // other mode checks the account the process runs under.
            var validator = _credentialsValidatorFactory.Create(Convert.ToInt32(@operator.ActiveAuthenticationMode));
            // A failed check returns null exactly as an unknown login does, so the caller cannot
            // tell the two apart.
            return validator.Validate(@operator, password) ? @operator : null;
        }

        public void Login(Operator @operator)
        {
            var hostname = Environment.MachineName;
            // Sessions on this same machine do not block, compared without case: a live session on
            // "WS1" does not stop a login from "ws1".
            var elsewhere = _sessionManager.GetAlive(@operator.ID).FirstOrDefault(s => !string.Equals(s.Hostname, hostname, StringComparison.OrdinalIgnoreCase));
            if (elsewhere != null)
                throw new OperatorAlreadyLoggedException(@operator.Login, elsewhere.Hostname);
            // A login over an existing one closes the old session and stops its timer first.
            if (CurrentOperator != null)
                Logout();

            var session = _sessionManager.Open(@operator, hostname);
            CurrentOperator = @operator;
            CurrentSessionToken = session.Token;
            // First tick one minute after login, then every minute; the token is passed as the
            // timer state, so each tick refreshes this session.
            _keepAliveTimer = new Timer(KeepAlive, session.Token, TimeSpan.FromMinutes(1), TimeSpan.FromMinutes(1));

            // The handler is copied first so it cannot become null between the check and the call.
            var handler = OperatorLogin;
            if (handler != null)
                handler(this, new OperatorLoginEventArgs(@operator));
        }

        public void Logout()
        {
            if (_keepAliveTimer != null)
            {
                _keepAliveTimer.Dispose();
                _keepAliveTimer = null;
            }
            // Guid.Empty marks that no session is open, so a second Logout writes nothing to the
            // database.
            if (CurrentSessionToken != Guid.Empty)
                _sessionManager.Close(CurrentSessionToken);
            CurrentOperator = null;
            CurrentSessionToken = Guid.Empty;
        }

        public void Dispose()
        {
            Logout();
        }

        private void KeepAlive(object token)
        {
            try
            {
                // Runs on a thread-pool thread; an exception escaping the callback there would end
                // the process, which the catch prevents.
                _sessionManager.KeepAlive((Guid)token);
            }
            catch (Exception)
            {
                // the next tick tries again; a session left unrefreshed only dies
            }
        }
    }
}
