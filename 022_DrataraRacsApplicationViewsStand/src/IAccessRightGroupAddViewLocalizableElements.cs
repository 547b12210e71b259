/*
 * Receives the label and group box captions for the add screen; every property is write-only.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
  public interface IAccessRightGroupAddViewLocalizableElements
  {
    string LabelName { set; }

    string LabelDescription { set; }

    string GroupGeneralText { set; }
  }
}
