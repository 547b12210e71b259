namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum OperatorAction
    {
        Actions,
        Details,
        EventLogFilters,
        ImportEventLogFilter,
    }
}
