/*
 * Setter-only captions for the feeder edit form, matching the add set slot for slot, so both forms
 * can be localized alike.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFeederEditViewLocalizableElements
	{
		string LabelName { set; }

        string LabelProduct { set; }

		string LabelOrderInput { set; }

		string LabelOrderFunctionKey { set; }

		string LabelReleaseOutput { set; }

		string LabelFailureInput { set; }

		string LabelReadyInput { set; }

		string LabelDescription { set; }

		string GroupGeneralText { set; }

		string GroupOrderText { set; }

		string GroupEventInputsText { set; }

        /// <summary>
        /// Every combo box gets its own empty text, so one with no choice can say so.
        /// </summary>
        string ComboBoxProductNullText { set; }

        string ComboBoxFailureInputNullText { set; }

        string ComboBoxOrderInputNullText { set; }

        string ComboBoxOrderFunctionKeyNullText { set; }

        string ComboBoxReleaseOutputNullText { set; }

        string ComboBoxReadyInputNullText { set; }

        string GridColumnObjectCaption { set; }

        string GridColumnObjectTypeCaption { set; }
    }
}
