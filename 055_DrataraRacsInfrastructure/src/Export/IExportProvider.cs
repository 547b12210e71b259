namespace Dratara.Racs.Infrastructure.Export
{
    /// <summary>
    /// Writes the data of one kind of export to a file.
    /// </summary>
    public interface IExportProvider
    {
        /// <summary>
        /// File-dialog filter for saving this provider's file.
        /// </summary>
        string SupportedFormatsFilter { get; }

        /// <summary>
        /// Writes the file; card factor values are written in hexadecimal when isFactorHexValueFormat is set.
        /// </summary>
        void Export(string destinationFilePath, bool isFactorHexValueFormat);
    }
}
