/*
 * Contract for picking turnstile displays to assign to a group; the caller fills the grid from an
 * array and sets six column captions, each with a getter and setter.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneGroupTurnstileDisplayAssignView : IAssignView, IAssignViewLocalizableElements
    {
        IKoneGroupTurnstileDisplayAssignViewEvents EventsHandler { get; set; }
        void FillControls(KoneTurnstileDisplay[] turnstileDisplays);
        string GridColumnAccessPointCaption { get; set; }
        string GridColumnTerminalIdCaption { get; set; }
        string GridColumnSourceFloorCaption { get; set; }
        string GridColumnSourceSideCaption { get; set; }
		/// <summary>
		/// The assigned-list counterpart has no audit record caption.
		/// </summary>
		string GridColumnAuditRecordCaption { get; set; }
		string GridColumnVirtualControllerCaption { get; set; }
	}
}
