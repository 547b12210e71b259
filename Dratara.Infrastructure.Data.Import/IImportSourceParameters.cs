namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// What an import source reads from, as its parameters editor gathered it.
    /// </summary>
    public interface IImportSourceParameters
    {
    }
}
