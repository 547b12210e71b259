using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Data.Import.PRMaster;

namespace Dratara.Racs.Infrastructure.Data.Import.Csv
{
    /// <summary>
    /// Settings page for the CSV file and the folder of the users' photos: the PR Master page, for
    /// CSV files.
    /// </summary>
    public class CsvImportSourceParametersEdit : PRMasterImportSourceParametersEdit
    {
        protected override string FileFilter
        {
            get { return "Csv Files (*.csv)|*.csv"; }
        }

        protected override IImportSourceParameters GetImportSourceParametersFromView()
        {
            return new CsvImportSourceParameters(FilePath, ImagesFolderPath);
        }
    }
}
