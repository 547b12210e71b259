/*
 * Set-only localized captions for the main board details view's name, description and general
 * group.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessControllerMainBoardDetailsViewLocalizableElements
    {
        string LabelName { set; }

        string LabelDescription { set; }

        string GroupGeneralText { set; }
    }
}
