/*
 * Holds the caption of the type grid column, which can be both read and written.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
  public interface IAccessRightGroupRightsAssignViewLocalizableElements
  {
    string GridColumnTypeCaption { get; set; }
  }
}
