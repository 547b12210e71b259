/*
 * Declares the contract for an edit view of a CCTV channel preset tour. FillControls loads an
 * existing CctvDeviceChannelPresetTour into the view, and the read-only ChannelPresetTourName and
 * Description return what the user entered.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICctvDeviceChannelPresetTourEditView : IEditView, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, ICctvDeviceChannelPresetTourEditViewLocalizableElements
    {
        ICctvDeviceChannelPresetTourEditViewEvents EventsHandler { get; set; }
        void FillControls(CctvDeviceChannelPresetTour cctvDeviceChannelPresetTour);
        string ChannelPresetTourName { get; }
        string Description { get; }
    }
}
