/*
 * Grid captions for the KoneGroupControllerCallType list, which its optimistic-concurrency view
 * also inherits.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneGroupControllerCallTypeListViewLocalizableElements
	{
		string GridColumnKoneIdCaption { get; set; }
		string GridColumnKoneNameCaption { get; set; }
        string GridColumnVirtualControllerCaption { get; set; }
    }
}
