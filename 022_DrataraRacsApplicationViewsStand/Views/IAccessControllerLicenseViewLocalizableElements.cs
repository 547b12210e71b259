namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the access controller license view that its presenter sets.
    /// </summary>
    public interface IAccessControllerLicenseViewLocalizableElements
    {
    }
}
