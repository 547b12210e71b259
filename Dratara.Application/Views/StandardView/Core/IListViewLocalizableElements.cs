namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// Texts of a list view that its presenter sets.
    /// </summary>
    public interface IListViewLocalizableElements
    {
    }
}
