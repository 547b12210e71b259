namespace Dratara.Racs.Infrastructure.Export
{
    /// <summary>
    /// The export providers' factory that the application's import and export registrations name. Nothing
    /// resolves it yet and no code says which providers it makes or how (the data export wizard's presenter
    /// is missing), so it has no member.
    /// </summary>
    public interface IExportProviderFactory
    {
    }
}
