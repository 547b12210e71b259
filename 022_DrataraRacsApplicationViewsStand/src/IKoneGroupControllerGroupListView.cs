/*
 * Contract for the grid listing group controller groups: the caller fills it from an array and
 * toggles the virtual controller column with a pair of calls.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneGroupControllerGroupListView : IListView, IKoneGroupControllerGroupListViewLocalizableElements
    {
        IKoneGroupControllerGroupListViewEvents EventsHandler { get; set; }
        void FillControls(KoneGroupControllerGroup[] koneGroupControllerGroups);
        /// <summary>
        /// Show and Hide take no argument, so the caller picks one of the two calls rather than
        /// passing a flag.
        /// </summary>
        void ShowVirtualControllerColumn();
		void HideVirtualControllerColumn();
	}

    /// <summary>
    /// Also inherited by the optimistic concurrency view, which reuses these column captions; each
    /// caption has a getter as well as a setter.
    /// </summary>
    public interface IKoneGroupControllerGroupListViewLocalizableElements
    {
        string GridColumnGroupNameCaption { get; set; }
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnEnableGCACCaption { get; set; }
        string GridColumnGCACCommunicationPortCaption { get; set; }
        string GridColumnEnableRCGIFCaption { get; set; }
        string GridColumnRCGIFommunicationPortCaption { get; set; }
        string GridColumnGroupDescriptionCaption { get; set; }
    }
}
