/*
 * Provides captions for the status, user, first name, last name and checked grid columns, plus a
 * write-only label for the access right.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
  public interface IAccessRightsAccessUserPersonAssignViewLocalizableElements
  {
    string GridColumnStatusCaption { get; set; }

    string GridColumnAccessUserCaption { get; set; }

    string GridColumnFirstNameCaption { get; set; }

    string GridColumnLastNameCaption { get; set; }

    string GridColumnCheckedCaption { get; set; }

    string LabelAccessRights { set; }
  }
}
