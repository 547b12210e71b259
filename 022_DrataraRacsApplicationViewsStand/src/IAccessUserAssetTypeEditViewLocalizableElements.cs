/*
 * Set-only texts for the asset type edit form's labels and its general group.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetTypeEditViewLocalizableElements 
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelTargetHireController { set; }

        string GroupGeneralText { set; }
    }
}
