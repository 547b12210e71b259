/*
 * Labels set by the presenter plus getters for entered values, shared by the add, details and edit
 * views of KoneGroupControllerCallType.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneGroupControllerCallTypeDetailsViewLocalizableElements
	{
		string LabelName { set; }
		string LabelKoneID { set; }
		string LabelKoneName { set; }
		string LabelDescription { set; }
		string GroupPropertiesCaption { set; }

        string Description { get; }
        int KoneID { get; }
        string KoneName { get; }
        string CallTypeName { get; }

    }
}
