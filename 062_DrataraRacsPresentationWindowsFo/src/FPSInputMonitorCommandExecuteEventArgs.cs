/*
 * Carries a context-menu command to its subscribers as an action name, an optional numeric
 * sub-command code, or both.
 */
using System;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class FPSInputMonitorCommandExecuteEventArgs : EventArgs
    {
        public FPSInputMonitorCommandExecuteEventArgs(string actionName, int? subCommandCode = null)
        {
            ActionName = actionName;
            SubCommandCode = subCommandCode;
        }

        /// <summary>
        /// Leaves ActionName null, so only the sub-command code is set.
        /// </summary>
        public FPSInputMonitorCommandExecuteEventArgs(int? subCommandCode)
        {
            SubCommandCode = subCommandCode;
        }

        public string ActionName { get; }
        public int? SubCommandCode { get; }
    }
}
