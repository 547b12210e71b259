using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Change notifications for the video link add screen. Each one lets the presenter refill the
    /// lists that depend on the changed selection.
    /// </summary>
    public interface IVideoLinkAddViewEvents : IAddViewEvents
    {
        /// <summary>
        /// Executes test operation
        /// </summary>
        void OnTestCommand();

        /// <summary>
        /// Object type editValue changed event handling
        /// </summary>
        void OnObjectTypeChanged();

        /// <summary>
        /// Device editValue changed event handling
        /// </summary>
        void OnDeviceChanged();

        /// <summary>
        /// Device channel editValue changed event handling
        /// </summary>
        void OnDeviceChannelChanged();

        /// <summary>
        /// Device preset editValue changed event handling
        /// </summary>
        void OnPresetChanged();
    }
}
