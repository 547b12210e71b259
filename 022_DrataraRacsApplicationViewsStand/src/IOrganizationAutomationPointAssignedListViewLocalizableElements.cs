/*
 * A gettable and settable caption for the access level grid column of assigned automation points.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IOrganizationAutomationPointAssignedListViewLocalizableElements 
    {
        string GridColumnAccessLevelText { get; set; }
    }
}
