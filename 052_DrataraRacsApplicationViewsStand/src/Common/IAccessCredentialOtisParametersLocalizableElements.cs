/*
 * Set-only label and group captions for a credential parameter panel. The panel covers a default
 * floor, a set of special-feature options and the default floor door side. It also holds the
 * placeholder shown when the default floor combo box is empty.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialOtisParametersLocalizableElements
	{
		string LabelDefaultFloor { set; }
		string LabelStandard { set; }
		string LabelDisability { set; }
		string LabelVip { set; }
		string LabelVertigo { set; }
		string LabelSplitGroupOperation { set; }
		string LabelVertigo2 { set; }
		string LabelCartSvc { set; }
		string LabelCimOverride { set; }
		string LabelDefaultFloorDoorSide { set; }

		string GroupSpecialFeaturesText { set; }
		string GroupDefaultFloorText { set; }

		string ComboBoxDefaultFloorNullText { set; }
	}
}
