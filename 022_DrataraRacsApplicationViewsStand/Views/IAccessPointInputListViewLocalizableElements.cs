namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the access point input list view that its presenter sets.
    /// </summary>
    public interface IAccessPointInputListViewLocalizableElements
    {
    }
}
