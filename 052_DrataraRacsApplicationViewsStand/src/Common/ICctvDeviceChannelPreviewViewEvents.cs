/*
 * Preview events: channel and stream changes, a test command, and OnPtzCommand, which carries an
 * integer command code and a speed.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICctvDeviceChannelPreviewViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        void OnChannelChanged();

        void OnStreamChanged();

        void OnPtzCommand(int ptzCommandCode, int ptzSpeed);
    }
}
