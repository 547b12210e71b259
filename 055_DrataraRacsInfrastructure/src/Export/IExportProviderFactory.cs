using System.Collections.Generic;

namespace Dratara.Racs.Infrastructure.Export
{
    /// <summary>
    /// The export providers' factory that the application's import and export registrations name and the data
    /// export wizard uses: the providers it offers, and the provider of the kind chosen.
    /// </summary>
    public interface IExportProviderFactory
    {
        IExportProvider Create(ExportProviderType providerType);

        /// <summary>
        /// Providers offered for selection, keyed by the kinds accepted by Create.
        /// </summary>
        IList<ExportProviderDescription> KnownProviders { get; }
    }
}
