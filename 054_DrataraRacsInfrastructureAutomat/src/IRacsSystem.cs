/*
 * Declares the disposable entry object. WithDatabase and Connect return IRacsSystem so that calls
 * can chain, and Database, Communication and AuthorizationData expose the subsystems.
 */
using System;
using Dratara.Application.Services.AuthorizationService;

namespace Dratara.Racs.Infrastructure.Automation
{
    public interface IRacsSystem : IDisposable
    {
        IRacsSystem WithDatabase(string connectionString, string providerName);

        IRacsSystem Connect(string operatorName, string operatorPassword);

        void Disconnect();

        IDatabase Database { get; }

        ICommunication Communication { get; }

        IAuthorizationService AuthorizationData { get; }
    }
}
