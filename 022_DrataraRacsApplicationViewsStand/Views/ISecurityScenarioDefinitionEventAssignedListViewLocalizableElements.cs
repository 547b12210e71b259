namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the security scenario definition event assigned list view that its presenter sets.
    /// </summary>
    public interface ISecurityScenarioDefinitionEventAssignedListViewLocalizableElements
    {
    }
}
