/*
 * Callbacks for the image link add form: the base add-view events, OnTestCommand, and one
 * notification each for changes of object type, device and device channel.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnObjectTypeChanged();
        void OnDeviceChanged();
        void OnDeviceChannelChanged();
    }
}
