namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// Texts of an assigned list that its presenter sets.
    /// </summary>
    public interface IAssignedListViewLocalizableElements
    {
    }
}
