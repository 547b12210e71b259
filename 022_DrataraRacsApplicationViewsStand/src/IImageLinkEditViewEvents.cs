/*
 * Callbacks for the image link edit form, matching the add form's: OnTestCommand plus change
 * notifications for object type, device and device channel.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnObjectTypeChanged();
        void OnDeviceChanged();
        void OnDeviceChannelChanged();
    }
}
