namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for localizable alarm system device initialization elements.
	/// </summary>
	public interface IAlarmSystemDeviceInitializationViewLocalizableElements
	{
		/// <summary>
		/// Texts for the device initialization dialog; terminal name, address and port labels frame
		/// the values FillDeviceInfo shows.
		/// </summary>
		string GroupDeviceDetailsText { set; }
		string GroupInitializationStatusText { set; }
		string LabelTerminalName { set; }
		string LabelTerminalAddress { set; }
		string LabelTerminalPort { set; }
		string ButtonStartText { set; }
		string ButtonCloseText { set; }
	}
}
