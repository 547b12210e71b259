namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the access controller credential list view that its presenter sets.
    /// </summary>
    public interface IAccessControllerCredentialListViewLocalizableElements
    {
    }
}
