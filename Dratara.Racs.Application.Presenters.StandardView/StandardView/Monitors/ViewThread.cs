using System;
using System.ComponentModel;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Runs a monitor's work on its view's thread: the event log's new entries come on the notifier's.
    /// </summary>
    public static class ViewThread
    {
        public static void Run(object view, Action work)
        {
            var synchronized = view as ISynchronizeInvoke;
            if (synchronized != null && synchronized.InvokeRequired)
                synchronized.Invoke(work, null);
            else
                work();
        }
    }
}
