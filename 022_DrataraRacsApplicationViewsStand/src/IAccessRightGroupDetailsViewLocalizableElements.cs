/*
 * Provides write-only caption setters for the details screen, with the same three members as the
 * add screen.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
  public interface IAccessRightGroupDetailsViewLocalizableElements
  {
    string LabelName { set; }

    string LabelDescription { set; }

    string GroupGeneralText { set; }
  }
}
