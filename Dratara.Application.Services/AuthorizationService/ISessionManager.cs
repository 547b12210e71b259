using System;
using System.Collections.Generic;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.AuthorizationService
{
    /// <summary>
    /// The operators' sessions kept in the database: opened at login, kept alive while the
    /// program runs, closed at logout.
    /// </summary>
    public interface ISessionManager
    {
        /// <summary>
        /// Opens a session of the operator on the workstation and returns it with its token.
        /// </summary>
        Session Open(Operator @operator, string hostname);

        /// <summary>
        /// The session with the token; null when there is none.
        /// </summary>
        Session Get(Guid token);

        /// <summary>
        /// The operator's sessions that are open and alive.
        /// </summary>
        IList<Session> GetAlive(int operatorId);

        /// <summary>
        /// Records that the session is still in use.
        /// </summary>
        void KeepAlive(Guid token);

        void Close(Guid token);
    }
}
