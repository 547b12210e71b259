/*
 * Set-only captions for the edit-group dialog. They match the add-group dialog: labels, parent
 * null text, the set-as-root button text, the group title, and the parent column caption.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorGroupEditViewLocalizableElements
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
