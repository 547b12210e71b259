/*
 * Provides captions for the status, user and checked grid columns, plus a write-only label for the
 * access right.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
  public interface IAccessRightsAccessUserAssetAssignViewLocalizableElements
  {
    string GridColumnStatusCaption { get; set; }

    string GridColumnAccessUserCaption { get; set; }

    string GridColumnCheckedCaption { get; set; }

    string LabelAccessRights { set; }
  }
}
