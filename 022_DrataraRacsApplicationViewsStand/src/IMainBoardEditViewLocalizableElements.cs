/*
 * Write-only name, description and general group texts for the edit form.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardEditViewLocalizableElements
	{
		string LabelName { set; }
		string LabelDescription { set; }
		string GroupGeneralText { set; }
	}
}
