/*
 * Adds an access level column caption, with both getter and setter, for a list of assigned
 * organizations.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserPersonOrganizationAssignedListViewLocalizableElements
    {
        string GridColumnAccessLevelCaption { get; set; }
    }
}
