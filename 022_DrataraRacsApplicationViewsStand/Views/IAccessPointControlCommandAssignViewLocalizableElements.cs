namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the access point control command assign view that its presenter sets.
    /// </summary>
    public interface IAccessPointControlCommandAssignViewLocalizableElements
    {
    }
}
