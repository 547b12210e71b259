/*
 * Write-only label and group texts for the main board add form, including a seasonal-time label.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardAddViewLocalizableElements
	{
		string LabelName { set; }
		string LabelDescription { set; }
		string LabelAutomaticallyChangeSeasonalTime { set; }
		string GroupGeneralText { set; }
		string GroupAdditionalSettingsText { set; }
	}
}
