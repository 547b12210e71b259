/*
 * Set-only captions: labels for name, parent and description, the null text for a missing parent,
 * and the group box title.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorGroupDetailsViewLocalizableElements
	{
		string LabelName { set; }
		string LabelParent { set; }
		string LabelDescription { set; }
		string LabelParentNullText { set; }
		string GroupGeneralText { set; }
	}
}
