/*
 * Write-only captions shared by the KoneCallType details and edit views, covering the Racs and
 * Kone property groups.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneCallTypeDetailsViewLocalizableElements
	{
		string GroupRacsPropertiesCaption { set; }
		string LabelName { set; }
		string LabelKoneID { set; }
		string LabelKoneName { set; }
		string LabelDescription { set; }
		string GroupKonePropertiesCaption { set; }
    }
}
