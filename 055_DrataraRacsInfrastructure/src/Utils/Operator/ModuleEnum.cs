namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The operator activity log's command code of the automation point import.
    /// </summary>
    public enum ModuleEnum : short
    {
        Import = 104
    }
}
