/*
 * Provides grid captions for the group name, object name and object type columns, plus the own
 * right caption.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
  public interface IAccessRightsAssignedAccessGroupsListViewLocalizableElements
  {
    string GridColumnAccessGroupNameCaption { get; set; }

    string GridColumnObjectNameCaption { get; set; }

    string GridColumnObjectTypeCaption { get; set; }

    string OwnRightCaption { get; set; }
  }
}
