/*
 * Holds the access rights type column caption, readable and settable.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserGroupAccessRightsAssignViewLocalizableElements
    {
        string GridColumnTypeCaption { get; set; }
    }
}
