using System;
using Dratara.Application.Services.AuthorizationService.Impl;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.AuthorizationService
{
    /// <summary>
    /// Who works with the program: finds an operator by its credentials, opens and closes the
    /// operator's session, and tells the session's token and operator.
    /// </summary>
    public interface IAuthorizationService
    {
        /// <summary>
        /// Raised after an operator has logged in.
        /// </summary>
        event EventHandler<OperatorLoginEventArgs> OperatorLogin;

        /// <summary>
        /// The logged-in operator; null when no one is logged in.
        /// </summary>
        Operator CurrentOperator { get; }

        /// <summary>
        /// The token of the open session (Guid.Empty when no one is logged in).
        /// </summary>
        Guid CurrentSessionToken { get; }

        /// <summary>
        /// The operator with this login whose credentials the password proves; null when there
        /// is none.
        /// </summary>
        Operator GetOperator(string login, string password);

        /// <summary>
        /// Opens a session for the operator; an <see cref="OperatorAlreadyLoggedException"/> when
        /// the operator works in an open session on another workstation.
        /// </summary>
        void Login(Operator @operator);

        /// <summary>
        /// Closes the open session.
        /// </summary>
        void Logout();
    }
}
