using System;

namespace Dratara.Application.Services.Core
{
    /// <summary>
    /// Tells when the operator has done nothing at the workstation for the given time.
    /// </summary>
    public interface IWorkstationInactivityMonitor : IDisposable
    {
        /// <summary>Raised once each time the workstation has been inactive for the whole timeout.</summary>
        event EventHandler Inactive;

        void Start(TimeSpan timeout);

        void Stop();

        /// <summary>The operator did something: the timeout counts again from now.</summary>
        void RegisterActivity();
    }
}
