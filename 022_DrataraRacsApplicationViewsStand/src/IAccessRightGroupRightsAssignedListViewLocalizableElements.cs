/*
 * Provides readable and writable captions for the access rights name and type grid columns.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
  public interface IAccessRightGroupRightsAssignedListViewLocalizableElements
  {
    string GridColumnAccessRightsNameCaption { get; set; }

    string GridColumnTypeCaption { get; set; }
  }
}
