/*
 * Set-only captions for the add-group dialog: labels, parent null text, the set-as-root button,
 * the group box title, and the parent combo column caption.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorGroupAddViewLocalizableElements
	{
		string LabelName { set; }
		string LabelParent { set; }
		string LabelDescription { set; }
		string LabelParentNullText { set; }
		string LabelParentSetAsRootButtonText { set; }
		string GroupGeneralText { set; }

		string ComboBoxParentColumnNameCaption { set; }
	}
}
