namespace Dratara.Racs.Infrastructure.Data.Import
{
    /// <summary>
    /// The person import's command code in the operator activity log.
    /// </summary>
    public enum OperationCategory : short
    {
        AdministratePersons = 104
    }
}
