namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The operator activity log's codes of the event log filter import: the import's command code
    /// and the filters' object code.
    /// </summary>
    public static class OperatorAction
    {
        public enum Actions : short
        {
            ImportEventLogFilter = 104,
        }

        public enum Details : short
        {
            EventLogFilters = 1060,
        }
    }
}
