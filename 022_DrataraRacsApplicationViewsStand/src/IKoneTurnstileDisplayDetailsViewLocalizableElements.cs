/*
 * Write-only label and combobox texts that the turnstile display add, edit and details views all
 * inherit. They have no getters, so the texts can be set but not read back.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneTurnstileDisplayDetailsViewLocalizableElements
	{
		string LabelTurnstileDisplayName { set; }
		string LabelAccessPoint { set; }
		string LabelTerminalId { set; }
		string LabelSourceFloor { set; }
		string LabelSourceSide { set; }
		string LabelAuditRecord { set; }
		string LabelDescription { set; }
		
		string ComboboxColumnNameText { set; }
		string ComboboxNullText { set; }

	}
}
