namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The operator activity log's command code of the access door group import.
    /// </summary>
    public enum ActionCategory : short
    {
        CreateConfigurationItem = 104
    }
}
