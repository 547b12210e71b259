/*
 * A gettable and settable caption for the access level grid column of assigned doors.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IOrganizationAccessDoorAssignedListViewLocalizableElements 
    {
        string GridColumnAccessLevelText { get; set; }
    }
}
