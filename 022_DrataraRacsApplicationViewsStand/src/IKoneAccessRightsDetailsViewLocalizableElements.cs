/*
 * Write-only labels and captions for the KoneAccessRights details view, with one caption for a
 * Kone properties group and one for a Racs properties group.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneAccessRightsDetailsViewLocalizableElements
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
