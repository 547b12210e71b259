namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for localizable alarm system edit view elements.
	/// </summary>
	public interface IAlarmSystemObjectEditViewLocalizableElements
	{
		/// <summary>
		/// Labels shared by input, output, user and zone edit screens.
		/// </summary>
		string LabelName { set; }
		string LabelDescription { set; }
		string LabelAlarmSystemName { set; }
		string LabelAlarmZone { set; }
		string LabelAlarmSystemID { set; }
		/// <summary>
		/// Shown when no alarm zone is chosen.
		/// </summary>
		string AlarmNullText { set; }
	}
}
