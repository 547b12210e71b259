namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the access point function key list view that its presenter sets.
    /// </summary>
    public interface IAccessPointFunctionKeyListViewLocalizableElements
    {
    }
}
