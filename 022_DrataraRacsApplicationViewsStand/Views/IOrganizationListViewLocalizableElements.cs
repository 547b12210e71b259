namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the organization list view that its presenter sets.
    /// </summary>
    public interface IOrganizationListViewLocalizableElements
    {
    }
}
