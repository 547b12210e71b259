/*
 * Holds the export file path and images folder path as values that do not change. Both are set
 * once in the constructor with no checks. The import source reads the file from FilePath and
 * passes ImagesFolderPath to the parser.
 */
using Dratara.Infrastructure.Data.Import;

namespace Dratara.Racs.Infrastructure.Data.Import.PRMaster
{
    public class PRMasterImportSourceParameters : IImportSourceParameters, IImportSourceParameterFilePath
    {
        #region Fields

        private readonly string _filePath;
        private readonly string _imagesFolderPath;

        #endregion

        /// <summary>
        /// Null or empty paths are accepted here and only fail later when the file is read.
        /// </summary>
        public PRMasterImportSourceParameters(string filePath, string imagesFolderPath)
        {
            _filePath = filePath;
            _imagesFolderPath = imagesFolderPath;
        }

        #region Implementation of IImporSourceParameterFilePath

        public string FilePath
        {
            get
            {
                return _filePath;
            }
        }

        #endregion

        #region Images folder

        public string ImagesFolderPath
        { 
            get
            {
                return _imagesFolderPath;
            }
        }

        #endregion
    }
}
