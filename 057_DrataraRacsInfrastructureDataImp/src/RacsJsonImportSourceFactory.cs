/*
 * Registers the JSON import source with MEF under `IImportSourceFactory`. It supplies the
 * parameter editor, creates the source from those parameters, and provides the localized name and
 * description plus fixed ordering and page flags for the import wizard.
 */
using System.ComponentModel.Composition;
using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Racs.Localization;

namespace Dratara.Racs.Infrastructure.Data.Import.Racs
{
    [Export(typeof(IImportSourceFactory))]
    public class RacsJsonImportSourceFactory : IImportSourceFactory, IImportSourceDescription
    {
        public IImportSourceParametersEdit CreateParametersEdit()
        {
            return new RacsJsonImportSourceParametersEdit();
        }

        /// <summary>
        /// Construction loads the JSON file at once, so file and parse errors surface from this
        /// call.
        /// </summary>
        public IImportSource Create(IImportSourceParameters parameters, IServiceProvider services)
        {
            return new RacsJsonImportSource(parameters, services);
        }

        public string Name
        {
            get { return Dratara.Racs.Infrastructure.Import.Racs.Localization.ImportSourceLocalization.ImportSourceName; }
        }

        public string Description
        {
            get { return ImportSourceLocalization.ImportSourceDescription; }
        }

        public int Index
        {
            // Ordering position among import sources; this one is fixed at 0.
            get { return 0; }
        }

        public bool ShouldSkipSettingsPages
        {
            // Both flags are fixed at false, so settings pages are never skipped and no loading
            // parameters page is shown.
            get { return false; }
        }

        public bool ShowLoadingDataImportSourceParameters
        {
            get { return false; }
        }
    }
}
