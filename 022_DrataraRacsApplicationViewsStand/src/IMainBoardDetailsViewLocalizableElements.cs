/*
 * Write-only name, description and general group texts for the details form.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardDetailsViewLocalizableElements
	{
		string LabelName { set; }
		string LabelDescription { set; }
		string GroupGeneralText { set; }
	}
}
