using System;
using Dratara.Application.Services.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application
{
    /// <summary>
    /// The application: its services, the operator logged in, and its life (licence check, init,
    /// run, close).
    /// </summary>
    public interface IApp
    {
        Guid ApplicationUID { get; }

        IServiceContainer ServiceContainer { get; }

        /// <summary>The operator logged in; null before the first login.</summary>
        Operator CurrentOperator { get; }

        Exception LastException { get; set; }

        event AppRestartEventHandler AppRestart;

        bool CheckLicense();

        bool Init();

        bool Run();

        void Restart();

        object UnhandledExceptionOccured();

        void Close();
    }
}
