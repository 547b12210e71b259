using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Change notifications for the video link edit screen, used to refill the lists that depend on
    /// each selection.
    /// </summary>
    public interface IVideoLinkEditViewEvents : IEditViewEvents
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
