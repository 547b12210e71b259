/*
 * Registers this import source through MEF as an IImportSourceFactory. It creates the parameter
 * editor and the import source, and supplies the localized name, the description and fixed display
 * settings.
 */
using System.ComponentModel.Composition;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.PRMaster.Localization;
using Dratara.Application.Services.Core;

namespace Dratara.Racs.Infrastructure.Data.Import.PRMaster
{
    [Export(typeof(IImportSourceFactory))]
    public class PRMasterImportSourceFactory : IImportSourceFactory, IImportSourceDescription
    {
        #region Implementation of IImportSourceFactory

        public IImportSourceParametersEdit CreateParametersEdit()
        {
            return new PRMasterImportSourceParametersEdit();
        }

        /// <summary>
        /// The service provider is not used; only the parameters reach the new source, which reads
        /// the file at once.
        /// </summary>
        public IImportSource Create(IImportSourceParameters parameters, IServiceProvider services)
        {
            return new PRMasterImportSource(parameters);
        }
        #endregion //Implementation of IImportSourceFactory

        #region Implementation of IImportSourceDescription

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
            // A constant ordering value for this source.
            get { return 1; }
        }

        /// <summary>
        /// Both flags are fixed at false for this source.
        /// </summary>
        public bool ShouldSkipSettingsPages
        {
            get { return false; }
        }

        public bool ShowLoadingDataImportSourceParameters
        {
            get { return false; }
        }

        #endregion //Implementation of IImportSourceDescription
    }
}
