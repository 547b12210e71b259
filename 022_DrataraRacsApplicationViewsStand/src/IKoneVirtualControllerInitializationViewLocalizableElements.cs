/*
 * Write-only texts for the initialization status group and the start and close buttons.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneVirtualControllerInitializationViewLocalizableElements
	{
		string GroupInitializationStatusText { set; }
		string ButtonStartText { set; }
		string ButtonCloseText { set; }
	}
}
