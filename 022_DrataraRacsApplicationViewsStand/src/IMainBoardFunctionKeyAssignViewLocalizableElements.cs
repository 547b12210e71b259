/*
 * Adds a write-only null text for the parameter combobox to the function key assign texts.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardFunctionKeyAssignViewLocalizableElements : IFunctionKeyAssignViewLocalizableElements
	{
		string ComboBoxParameterNullText { set; }
	}
}
