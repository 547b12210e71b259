/*
 * Contract for editing a group controller group's global mask; like the details view it takes the
 * whole group entity in FillControls, and it declares no getters of its own for reading the edits
 * back.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneGroupControllerGroupGlobalMaskEditView : IEditView, IKoneGroupControllerGroupGlobalMaskEditViewLocalizableElements
    {
        IKoneGroupControllerGroupGlobalMaskEditViewEvents EventsHandler { get; set; }
        void FillControls(KoneGroupControllerGroup koneGroupControllerGroup);
    }

    /// <summary>
    /// Declares the same set-only members as the details-view mask interface; a class implementing
    /// both can satisfy each pair with one property.
    /// </summary>
    public interface IKoneGroupControllerGroupGlobalMaskEditViewLocalizableElements
    {
        string ButtonCheckAllText { set; }
        string ButtonUncheckAllText { set; }
        string GridColumnFloorNumberCaption { set; }
        string GridColumnFloorNameCaption { set; }
        string GridColumnSourceFrontCaption { set; }
        string GridColumnSourceRearCaption { set; }
        string GridColumnDestinationFrontCaption { set; }
        string GridColumnDestinationRearCaption { set; }
        string ConnectedStateMaskText { set; }
        string DisconnectedStateMaskText { set; }
    }
}
