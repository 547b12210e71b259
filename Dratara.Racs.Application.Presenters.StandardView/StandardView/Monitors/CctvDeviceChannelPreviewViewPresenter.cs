/*
 * Shows a live preview of one CCTV channel from a list handed in as the view's parameters,
 * selecting the first one when the view loads. Each channel or stream change starts the selected
 * channel through the shared CctvPreviews instance, which stops the window's previous preview
 * first. The pan/tilt/zoom panel is shown only after a successful start, and then the channel's
 * preset is run, if it has one. Pan/tilt/zoom commands open their own short login to the device,
 * separate from the playing preview. Closing the view disposes the previews, which stops the one
 * playing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The live preview of the channels handed in (the view's parameters, the first shown first), each turned to
    /// its preset; the stream and the channel can be changed and a pan/tilt/zoom channel moved. Closing stops it.
    /// </summary>
    [ViewPresenter]
    public class CctvDeviceChannelPreviewViewPresenter : BaseViewPresenter<ICctvDeviceChannelPreviewView>, ICctvDeviceChannelPreviewViewPresenter,
        ICctvDeviceChannelPreviewViewEvents, ICctvDevicePtzControlViewEvents
    {
        /// <summary>
        /// Holds the playing preview's driver session for the play window; it must be disposed on
        /// close so the stream and login end.
        /// </summary>
        private readonly CctvPreviews _previews = new CctvPreviews();

        public CctvDeviceChannelPreviewViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CctvDevice;

        private ICctvDeviceChannelPreviewView PreviewView
        {
            get { return View as ICctvDeviceChannelPreviewView; }
        }

        public override void OnLoaded()
        {
            // Parameters that are not a list of channels with presets are treated as an empty
            // list.
            var channels = (ViewParameters as IList<CctvDeviceChannelWithPreset>) ?? new List<CctvDeviceChannelWithPreset>();
            // Pan/tilt/zoom panel events are routed here before the first preview starts.
            PreviewView.PtzControlView.EventsHandler = this;
            // With an empty list, FirstOrDefault gives null, so nothing is selected.
            PreviewView.FillChannels(channels.FirstOrDefault(), channels);
            // Starts the preview right away; with no selection this only shows the no-video image.
            OnChannelChanged();
        }

        public void OnChannelChanged()
        {
            var selected = PreviewView.SelectedChannel;
            // With no selection, or a selection without a channel, only the no-video image is
            // shown; the pan/tilt/zoom panel's visibility is left as it was.
            if (selected?.Channel == null)
            {
                PreviewView.SetNoVideoImage();
                return;
            }
            // The stream choice is written onto the channel object before Start, because Start
            // reads UseMainStream from it.
            selected.Channel.UseMainStream = PreviewView.IsMainStreamSelected;
            var error = _previews.Start(selected.Channel, PreviewView.PlayWindowHandle);
            if (error != null)
            {
                // A start error is kept in LastException only, and the pan/tilt/zoom panel is
                // hidden because there is no running stream to steer.
                LastException = new InvalidOperationException(error);
                PreviewView.SetNoVideoImage();
                PreviewView.SetPtzControlViewVisible(false);
                return;
            }
            PreviewView.NotifyStartPreviewSuccess();
            PreviewView.SetPtzControlViewVisible(true);
            // The preset goes out as a RunPreset command with speed 0, with the preset id passed
            // as the channel object id.
            if (selected.PresetID != null)
                OnPtzCommand((int)PtzCommands.RunPreset, 0, selected.PresetID);
        }

        public void OnStreamChanged()
        {
            OnChannelChanged();
        }

        public void OnPtzCommand(int ptzCommandCode, int ptzSpeed)
        {
            // The two-argument form sends an empty channel object id.
            OnPtzCommand(ptzCommandCode, ptzSpeed, string.Empty);
        }

        public void OnPtzCommand(int ptzCommandCode, int ptzSpeed, string channelObjectId = "")
        {
            var channel = PreviewView.SelectedChannel?.Channel;
            if (channel == null)
                return;
            try
            {
                // If the device refuses the login, WithDevice returns false and the command is
                // silently dropped; exceptions from the driver are only stored in LastException.
                CctvPreviews.WithDevice(channel.Device, adapter =>
                {
                    adapter.PtzCommand(channel.ChannelId, ptzCommandCode, ptzSpeed, channelObjectId);
                    return true;
                });
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override void OnViewClosed()
        {
            // Previews are stopped before the base close, so no stream stays bound to the closing
            // window.
            _previews.Dispose();
            base.OnViewClosed();
        }

        public void OnOkCommand()
        {
            Close();
        }

        public void OnCancelCommand()
        {
            Close();
        }

        /// <summary>
        /// Apply and Test have nothing to do in a preview.
        /// </summary>
        public void OnApplyCommand()
        {
        }

        public void OnTestCommand()
        {
        }
    }
}
