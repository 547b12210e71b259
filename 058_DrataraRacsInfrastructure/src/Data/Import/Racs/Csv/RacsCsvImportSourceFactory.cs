/*
 * Registers the RACS CSV import as an IImportSourceFactory through a MEF export. It supplies the
 * localized name and description, the settings editor, and new import sources built from the
 * chosen parameters.
 */
using System.ComponentModel.Composition;
using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Infrastructure.Import.Racs.Csv.Localization;

namespace Dratara.Racs.Infrastructure.Data.Import.Racs.Csv
{
    [Export(typeof(IImportSourceFactory))]
    public class RacsCsvImportSourceFactory : IImportSourceFactory, IImportSourceDescription
    {
        public IImportSourceParametersEdit CreateParametersEdit()
        {
            return new RacsCsvImportSourceParametersEdit();
        }

        /// <summary>
        /// The service provider is not used, because the source needs only the file path and
        /// delimiter carried in the parameters.
        /// </summary>
        public IImportSource Create(IImportSourceParameters parameters, IServiceProvider services)
        {
            return new RacsCsvImportSource(parameters);
        }

        public string Name
        {
            get { return ImportSourceLocalization.ImportSourceName; }
        }

        public string Description
        {
            get { return ImportSourceLocalization.ImportSourceDescription; }
        }

        /// <summary>
        /// These are fixed values: sort index 0, settings pages are not skipped, and no
        /// loading-parameters step is requested.
        /// </summary>
        public int Index
        {
            get { return 0; }
        }

        public bool ShouldSkipSettingsPages
        {
            get { return false; }
        }

        public bool ShowLoadingDataImportSourceParameters
        {
            get { return false; }
        }
    }
}
