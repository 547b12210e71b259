namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the racs device details view that its presenter sets.
    /// </summary>
    public interface IRacsDeviceDetailsViewLocalizableElements
    {
    }
}
