/*
 * Adds an access level column caption, with both getter and setter, for a common organization
 * assign list.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface ICommonOrganizationAssignListViewLocalizableElements
    {
        string GridColumnAccessLevelCaption { get; set; }

    }
}
