namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The operator activity log's object code of the access zone import (the access zones' code).
    /// </summary>
    public enum LogEvent : short
    {
        ImportData = 1030
    }
}
