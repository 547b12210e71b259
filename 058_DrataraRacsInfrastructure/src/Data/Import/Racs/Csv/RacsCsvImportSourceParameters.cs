/*
 * Immutable holder for the CSV file path and its field delimiter, which defaults to a semicolon
 * when the caller omits it. The import source reads both once, at construction.
 */
using Dratara.Infrastructure.Data.Import;

namespace Dratara.Racs.Infrastructure.Data.Import.Racs.Csv
{
    public class RacsCsvImportSourceParameters : IImportSourceParameters, IImportSourceParameterFilePath
    {
        private readonly string _filePath;
        private readonly string _delimiter;

        public RacsCsvImportSourceParameters(string dbFilePath, string delimiter = ";")
        {
            _filePath = dbFilePath;
            _delimiter = delimiter;
        }

        public string FilePath
        {
            get { return _filePath; }
        }

        public string Delimiter
        {
            get { return _delimiter; }
        }
    }
}
