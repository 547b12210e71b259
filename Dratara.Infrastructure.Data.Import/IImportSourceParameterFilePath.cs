namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// Parameters of a source that reads one file.
    /// </summary>
    public interface IImportSourceParameterFilePath
    {
        string FilePath { get; }
    }
}
