/*
 * The host discovers this CSV import source through the MEF export of IImportSourceFactory. It
 * supplies the parameters editor, builds a CsvImportSource from the resulting parameters, and
 * describes itself with localized name and description strings.
 */
using System.ComponentModel.Composition;
using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Csv.Localization;

namespace Dratara.Racs.Infrastructure.Data.Import.Csv
{
    [Export(typeof(IImportSourceFactory))]
    public class CsvImportSourceFactory : IImportSourceFactory, IImportSourceDescription
    {
        public IImportSourceParametersEdit CreateParametersEdit()
        {
            return new CsvImportSourceParametersEdit();
        }

        public IImportSource Create(IImportSourceParameters parameters, IServiceProvider services)
        {
            // The service provider is ignored, and only the parameters reach the source.
            return new CsvImportSource(parameters);
        }

        public string Name
        {
            get { return ImportSourceLocalization.ImportSourceName; }
        }

        public string Description
        {
            get { return ImportSourceLocalization.ImportSourceDescription; }
        }

        public int Index
        {
            get { return 2; }
        }

        public bool ShouldSkipSettingsPages
        {
            get
            {
                // Settings pages are shown rather than skipped for this source.
                return false;
            }
        }

        public bool ShowLoadingDataImportSourceParameters
        {
            get
            {
                return false;
            }
        }
    }
}
