namespace Dratara.Application.Process.Core
{
    /// <summary>
    /// The states of the program's process and the current one (setting it leaves the old state
    /// and enters the new one).
    /// </summary>
    public interface IApplicationControllerFSM
    {
        IApplicationState CurrentState { get; set; }

        IApplicationState StateServerConfigurationInitializing { get; }

        IApplicationState StateCheckingDatabaseSchema { get; }

        IApplicationState StateSplashLoadingModules { get; }

        IApplicationState StateOperatorLogin { get; }

        IApplicationState StateIdle { get; }

        IApplicationState StateInactive { get; }

        IApplicationState StateUnhandledException { get; }

        IApplicationState StateFinished { get; }
    }
}
