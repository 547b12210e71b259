namespace Dratara.Racs.Infrastructure.Data.Import
{
    /// <summary>
    /// The person import's object code in the operator activity log (the persons' type code).
    /// </summary>
    public enum OperationID : short
    {
        AccessUserPersonImport = 1027
    }
}
