using System;

namespace Dratara.Application.Process.Core
{
    /// <summary>
    /// The work the process states ask of the controller.
    /// </summary>
    public interface IApplicationControllerActions
    {
        /// <summary>Reads the database connection of the configuration; false when there is none that works.</summary>
        bool InitServerConfiguration();

        /// <summary>Creates or updates the database schema; false when it can't.</summary>
        bool CheckDatabaseSchema();

        void ShowSplashScreen();

        void CloseSplashScreen();

        /// <summary>Loads the caches and modules; false when it fails.</summary>
        bool LoadModules();

        /// <summary>Asks the operator to log in; false when the operator gave up.</summary>
        bool LoginOperator();

        void ShowMainView();

        void LockApplication();

        void UnlockApplication();

        void CloseApplication();

        /// <summary>Tells the operator about the exception; true when the program may go on.</summary>
        bool ShowUnhandledException(Exception exception);

        void EndProcess();

        /// <summary>Loads the program again for the operator logged in (after a logout).</summary>
        void ReloadApplication();
    }
}
