using System;

namespace Dratara.Application.Process.Core
{
    /// <summary>
    /// Runs the program's process: the licence check, the start (server configuration, database
    /// schema, modules, operator login) and what happens after an unhandled exception.
    /// </summary>
    public interface IApplicationController
    {
        bool CheckLicense();

        /// <summary>Prepares the process; false when it can't run.</summary>
        bool Init();

        /// <summary>Goes through the start; true when the operator logged in and the program is idle.</summary>
        bool Run(object parameters);

        object ProcessUnhandledException(Exception exception);

        /// <summary>Ends the operator's session and asks for a login again, as at the start.</summary>
        void Logout();
    }
}
