/*
 * Provides write-only caption setters for the group edit screen's labels and group box.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
  public interface IAccessRightGroupEditViewLocalizableElements
  {
    string LabelName { set; }

    string LabelDescription { set; }

    string GroupGeneralText { set; }
  }
}
