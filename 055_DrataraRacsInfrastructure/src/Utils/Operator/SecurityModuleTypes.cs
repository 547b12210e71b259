namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The operator activity log's command code of the event, automation point group and time attendance mode imports.
    /// </summary>
    public enum SecurityModuleTypes : short
    {
        Configuration = 104
    }
}
