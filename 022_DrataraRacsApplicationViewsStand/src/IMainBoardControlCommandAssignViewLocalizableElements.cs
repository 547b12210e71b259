/*
 * Adds a write-only null text for the parameter combobox to the shared control command assign
 * texts.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardControlCommandAssignViewLocalizableElements : IControlCommandAssignViewLocalizableElements
	{
		string ComboBoxParameterNullText { set; }
	}
}
