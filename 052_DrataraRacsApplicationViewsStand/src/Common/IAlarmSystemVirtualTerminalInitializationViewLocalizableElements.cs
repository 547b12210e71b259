/*
 * Lists set-only captions for the virtual terminal initialization dialog; its members match the
 * device initialization localizable elements name for name.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAlarmSystemVirtualTerminalInitializationViewLocalizableElements
	{
		string GroupDeviceDetailsText { set; }
		string GroupInitializationStatusText { set; }
		string LabelTerminalName { set; }
		string LabelTerminalAddress { set; }
		string LabelTerminalPort { set; }
		string ButtonStartText { set; }
		string ButtonCloseText { set; }
	}
}
