namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the default value list view that its presenter sets.
    /// </summary>
    public interface IDefaultValueListViewLocalizableElements
    {
    }
}
