namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the access user asset type list view that its presenter sets.
    /// </summary>
    public interface IAccessUserAssetTypeListViewLocalizableElements
    {
    }
}
