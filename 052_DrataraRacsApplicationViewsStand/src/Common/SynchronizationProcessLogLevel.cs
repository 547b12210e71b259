namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Values are explicit and ordered by severity.
    /// </summary>
    public enum SynchronizationProcessLogLevel
    {
        Trace = 0,
        Success = 1,
        Warn = 2,
        Error = 3,
        // The names the synchronization views read the same levels by.
        Message = Trace,
        Completed = Success,
        Warning = Warn
    }
}
