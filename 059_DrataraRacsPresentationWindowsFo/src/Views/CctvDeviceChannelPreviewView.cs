// The plainest working form of the CCTV channel preview, which no file holds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Presentation.Components;
using Dratara.Racs.Application.Views.StandardView;
using CommonViews = Dratara.Racs.Application.Views.StandardView.Common;
using CctvDevicePtzControlView = Dratara.Racs.Presentation.WindowsForms.Common.Views.CctvDevicePtzControlView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The window a channel's stream plays in (044's camera preview), the choice of its main or extra stream, and,
    /// for the channels handed in, the choice of the channel and its pan, tilt and zoom control.
    /// </summary>
    public class CctvDeviceChannelPreviewView : PlainFieldsEditView, ICctvDeviceChannelPreviewView, CommonViews.ICctvDeviceChannelPreviewView
    {
        /// <summary>
        /// The DropDownList style lets the user pick only one of the filled channels, never type
        /// one.
        /// </summary>
        private readonly ComboBox channels = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CctvChannelPreview playWindow = new CctvChannelPreview { Height = 240, BackColor = System.Drawing.Color.Black };
        private readonly RadioButton mainStream = new RadioButton { Text = "Main stream", Checked = true };
        private readonly RadioButton extraStream = new RadioButton { Text = "Extra stream" };
        private readonly CctvDevicePtzControlView ptzControl = new CctvDevicePtzControlView { Height = 330 };
        /// <summary>
        /// True while FillChannels rebuilds the list, so the selection changes caused by clearing,
        /// adding and reselecting are not reported as the user's choice of channel.
        /// </summary>
        private bool filling;

        public CctvDeviceChannelPreviewView()
        {
            // Rows appear in this order; each is added with an empty caption.
            AddRow("Channel", "", channels);
            AddRow("PlayWindow", "", playWindow);
            AddRow("ButtonMainStream", "", mainStream);
            AddRow("ButtonExtraStream", "", extraStream);
            AddRow("PtzControl", "", ptzControl);
            // CheckedChanged fires whenever the main stream button turns on or off, and each
            // events interface that the stored handler implements is told of the stream change.
            mainStream.CheckedChanged += (s, e) =>
            {
                EventsHandler?.OnStreamChanged();
                PreviewEvents?.OnStreamChanged();
            };
            channels.SelectedIndexChanged += (s, e) =>
            {
                // Skipped during FillChannels; at any other time, each change of the selected
                // channel reaches the handler.
                if (!filling)
                    PreviewEvents?.OnChannelChanged();
            };
        }

        /// <summary>
        /// Both EventsHandler properties read and write the one base slot, cast to the interface
        /// asked for. Setting either one replaces the other, and reading gives null when the stored
        /// handler lacks that interface.
        /// </summary>
        public new ICctvDeviceChannelPreviewViewEvents EventsHandler
        {
            get => base.EventsHandler as ICctvDeviceChannelPreviewViewEvents;
            set => base.EventsHandler = value;
        }

        CommonViews.ICctvDeviceChannelPreviewViewEvents CommonViews.ICctvDeviceChannelPreviewView.EventsHandler
        {
            get => PreviewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Null unless the stored handler implements the common preview events.
        /// </summary>
        private CommonViews.ICctvDeviceChannelPreviewViewEvents PreviewEvents => base.EventsHandler as CommonViews.ICctvDeviceChannelPreviewViewEvents;

        /// <summary>The stream plays in the window: nothing more to show.</summary>
        public void NotifyStartPreviewSuccess()
        {
        }

        /// <summary>
        /// Reading Handle creates the play window's native window if it has none yet, so the stream
        /// can be directed into it.
        /// </summary>
        public IntPtr PlayWindowHandle => playWindow.Handle;

        /// <summary>
        /// True while the main stream button is ticked, which it is at start.
        /// </summary>
        public bool IsMainStreamSelected => mainStream.Checked;

        /// <summary>
        /// A null or empty caption is ignored, which leaves the default English text in place.
        /// </summary>
        public string ButtonMainStreamCaption { set { if (!string.IsNullOrEmpty(value)) mainStream.Text = value; } }
        public string ButtonExtraStreamCaption { set { if (!string.IsNullOrEmpty(value)) extraStream.Text = value; } }

        public CommonViews.ICctvDevicePtzControlView PtzControlView => ptzControl;

        /// <summary>
        /// Replaces the whole list, then selects the given current channel without raising a
        /// channel change.
        /// </summary>
        public void FillChannels(CommonViews.CctvDeviceChannelWithPreset currentChannelWithPreset, IList<CommonViews.CctvDeviceChannelWithPreset> deviceChannelsWithPresets)
        {
            filling = true;
            channels.Items.Clear();
            channels.Items.AddRange(deviceChannelsWithPresets.Cast<object>().ToArray());
            channels.SelectedItem = currentChannelWithPreset;
            filling = false;
        }

        /// <summary>
        /// Null when nothing is selected.
        /// </summary>
        public CommonViews.CctvDeviceChannelWithPreset SelectedChannel => channels.SelectedItem as CommonViews.CctvDeviceChannelWithPreset;

        public void SetNoVideoImage()
        {
            playWindow.SetBackgroudNoVideoImage();
        }

        /// <summary>
        /// Hides or shows the whole row that holds the pan, tilt and zoom control.
        /// </summary>
        public void SetPtzControlViewVisible(bool visible)
        {
            SetRowVisible(ptzControl, visible);
        }
    }
}
