/*
 * Grid column captions for the KoneCallType list, which its optimistic-concurrency view also
 * inherits.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneCallTypeListViewLocalizableElements
	{
		string GridColumnKoneIdCaption { get; set; }
		string GridColumnKoneNameCaption { get; set; }
        string GridColumnVirtualControllerCaption { get; set; }
    }
}
