namespace Dratara.Infrastructure.Data.Core.DatabaseSizeValidator
{
    /// <summary>
    /// Makes the checks of the database's size against the limit of its server edition (no
    /// caller asks for one yet; PostgreSQL sets no such limit).
    /// </summary>
    public class DatabaseSizeValidatorFactory : IDatabaseSizeValidatorFactory
    {
    }
}
