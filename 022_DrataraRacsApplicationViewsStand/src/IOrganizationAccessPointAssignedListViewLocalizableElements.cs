/*
 * A gettable and settable caption for the access level grid column of assigned points.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IOrganizationAccessPointAssignedListViewLocalizableElements 
    {
        string GridColumnAccessLevelText { get; set; }
    }
}
