/*
 * Carries the JSON file path, fixed at construction, to `RacsJsonImportSource`, which reads the
 * file from it.
 */
using Dratara.Infrastructure.Data.Import;

namespace Dratara.Racs.Infrastructure.Data.Import.Racs
{
    public class RacsJsonImportSourceParameters : IImportSourceParameters, IImportSourceParameterFilePath
    {
        private readonly string _filePath;

        public RacsJsonImportSourceParameters(string dbFilePath)
        {
            _filePath = dbFilePath;
        }

        public string FilePath
        {
            get { return _filePath; }
        }
    }
}
