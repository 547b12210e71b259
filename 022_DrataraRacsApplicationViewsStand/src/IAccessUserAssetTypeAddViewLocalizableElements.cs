/*
 * Set-only texts for the asset type add form: name, description and target hire controller labels,
 * and the general group.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetTypeAddViewLocalizableElements 
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelTargetHireController { set; }

        string GroupGeneralText { set; }
    }
}
