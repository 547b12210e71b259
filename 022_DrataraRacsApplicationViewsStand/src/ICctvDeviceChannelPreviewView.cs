using System;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines members to be included in the CCTV Camera Preview View in order to comply with required MVP pattern.
    /// </summary>
    public interface ICctvDeviceChannelPreviewView : IEditView<ICctvDeviceChannelPreviewViewEvents>, ICctvDeviceChannelPreviewViewLocalizableElements
    {
        /// <summary>
        /// Notifies that the preview is successfully started.
        /// </summary>
        void NotifyStartPreviewSuccess();
        /// <summary>
        /// Gets the PlayWindow handle.
        /// </summary>
        IntPtr PlayWindowHandle { get; }
        /// <summary>
        /// Indicates that the main stream is selected.
        /// </summary>
        bool IsMainStreamSelected { get; }
    }

    /// <summary>
    /// Defines signals (events) that CCTV Device Channel Preview View can raise.
    /// </summary>
    public interface ICctvDeviceChannelPreviewViewEvents : IEditViewEvents
    {
        /// <summary>
        /// Signals (Tests) the process for establishing communication retrieval.
        /// </summary>
        void OnTestCommand();
        /// <summary>
        /// Signals that the one stream is selected.
        /// </summary>
        void OnStreamChanged();
    }

    /// <summary>
    /// Setter-only captions for the two stream-selection buttons, pushed in by the presenter.
    /// </summary>
    public interface ICctvDeviceChannelPreviewViewLocalizableElements
    {
        /// <summary>
        /// Caption of the button whose selection IsMainStreamSelected reports.
        /// </summary>
        string ButtonMainStreamCaption { set; }
        string ButtonExtraStreamCaption { set; }

    }
}
