/*
 * Write-only captions for the KoneAccessRights edit dialog, the same set as the details view. It
 * has no getters, so entered values come through the edit view's DisplayName and Description.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneAccessRightsEditViewLocalizableElements
	{
		string LabelName { set; }
		string LabelKoneId { set; }
		string LabelKoneName { set; }
		string LabelKoneComment { set; }
		string LabelKoneValidFrom { set; }
		string LabelKoneValidTo { set; }
		string LabelKoneType { set; }
		string LabelDescription { set; }
		string LabelKoneAccessDomainId { set; }
		string LabelKoneAccessDomainName { set; }
		string GroupKonePropertiesText { set; }
		string GroupRacsPropertiesText { set; }
    }
}
