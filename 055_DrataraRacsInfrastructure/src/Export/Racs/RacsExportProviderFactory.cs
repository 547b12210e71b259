namespace Dratara.Racs.Infrastructure.Export.Racs
{
    /// <summary>
    /// The RACS export providers' factory that the application registers; see IExportProviderFactory for why
    /// it has no member.
    /// </summary>
    public class RacsExportProviderFactory : IExportProviderFactory
    {
    }
}
