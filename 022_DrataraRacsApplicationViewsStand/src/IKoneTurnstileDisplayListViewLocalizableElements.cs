/*
 * Read-write captions for six grid columns. Both the turnstile display list view and its
 * concurrency view inherit this set.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneTurnstileDisplayListViewLocalizableElements
	{
		string GridColumnAccessPointCaption { get; set; }
		string GridColumnKoneTerminalCaption { get; set; }
		string GridColumnSourceFloorCaption { get; set; }
		string GridColumnSourceSideCaption { get; set; }
		string GridColumnAuditRecordCaption { get; set; }
		string GridColumnVirtualControllerCaption { get; set; }
	}
}
