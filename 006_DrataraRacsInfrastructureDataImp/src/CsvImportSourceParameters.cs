/*
 * Immutable holder for the data file path and images folder path that CsvImportSource hands to its
 * parser. It also exposes the file path through IImportSourceParameterFilePath.
 */
using Dratara.Infrastructure.Data.Import;

namespace Dratara.Racs.Infrastructure.Data.Import.Csv
{
    public class CsvImportSourceParameters : IImportSourceParameters, IImportSourceParameterFilePath
    {
        readonly string _filePath;
        readonly string _imagesFolderPath;

        /// <summary>
        /// Neither path is validated here, so null or empty values pass through unchanged.
        /// </summary>
        public CsvImportSourceParameters(string filePath, string imagesFolderPath)
        {
            _filePath = filePath;
            _imagesFolderPath = imagesFolderPath;
        }

        public string FilePath
        {
            get { return _filePath; }
        }

        public string ImagesFolderPath
        {
            get { return _imagesFolderPath; }
        }
    }
}
