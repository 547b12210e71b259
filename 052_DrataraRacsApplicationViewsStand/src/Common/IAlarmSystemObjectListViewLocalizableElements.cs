namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for localizable alarm system list elements.
	/// </summary>
	public interface IAlarmSystemObjectListViewLocalizableElements
	{
		/// <summary>
		/// Grid captions shared by all alarm-system object lists. The repository caption belongs to
		/// the zone lookup behind the column.
		/// </summary>
		string GridColumnAlarmSystemNameCaption { get; set; }
		string GridColumnAlarmSystemIdCaption { get; set; }
		string GridColumnAlarmZoneCaption { get; set; }
		string GridColumnAlarmZoneRepositoryCaption { get; set; }
		/// <summary>
		/// Shown in rows without an alarm zone.
		/// </summary>
		string GridColumnAlarmZoneNullText { get; set; }
	}
}
