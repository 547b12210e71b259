/*
 * Contract for showing a group controller group's global mask in a grid whose captions name floor
 * number, floor name, and source and destination front and rear columns; the caller assigns texts,
 * then pushes the whole group entity through FillControls.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneGroupControllerGroupGlobalMaskDetailsView: IDetailsView, IKoneGroupControllerGroupGlobalMaskDetailsViewLocalizableElements
    {
        IKoneGroupControllerGroupGlobalMaskDetailsViewEvents EventsHandler { get; set; }
        void FillControls(KoneGroupControllerGroup koneGroupControllerGroup);
    }

    /// <summary>
    /// Write-only texts: column captions, labels for the check-all and uncheck-all buttons, and two
    /// texts for connected and disconnected mask states.
    /// </summary>
    public interface IKoneGroupControllerGroupGlobalMaskDetailsViewLocalizableElements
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
