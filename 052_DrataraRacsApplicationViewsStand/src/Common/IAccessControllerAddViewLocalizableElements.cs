/*
 * Write-only setters that push localized captions into the add-controller form's labels, general
 * group and discovery button.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerAddViewLocalizableElements
    {
        string LabelDisabled { set; }
        string LabelName { set; }
        string LabelAddress { set; }
        string LabelDescription { set; }

        string GroupGeneralText { set; }
        string ButtonDiscoveryText { set; }
    }
}
