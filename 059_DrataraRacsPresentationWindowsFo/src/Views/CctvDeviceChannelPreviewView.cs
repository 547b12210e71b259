// The plainest working form of the CCTV channel preview, which no file holds.
using System;
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The window a channel's stream plays in, and the choice of its main or extra stream.</summary>
    public class CctvDeviceChannelPreviewView : PlainFieldsEditView, ICctvDeviceChannelPreviewView
    {
        private readonly Panel playWindow = new Panel { Height = 240, BackColor = System.Drawing.Color.Black };
        private readonly RadioButton mainStream = new RadioButton { Text = "Main stream", Checked = true };
        private readonly RadioButton extraStream = new RadioButton { Text = "Extra stream" };

        public CctvDeviceChannelPreviewView()
        {
            AddRow("PlayWindow", "", playWindow);
            AddRow("ButtonMainStream", "", mainStream);
            AddRow("ButtonExtraStream", "", extraStream);
            mainStream.CheckedChanged += (s, e) => EventsHandler?.OnStreamChanged();
        }

        public new ICctvDeviceChannelPreviewViewEvents EventsHandler
        {
            get => base.EventsHandler as ICctvDeviceChannelPreviewViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>The stream plays in the window: nothing more to show.</summary>
        public void NotifyStartPreviewSuccess()
        {
        }

        public IntPtr PlayWindowHandle => playWindow.Handle;

        public bool IsMainStreamSelected => mainStream.Checked;

        public string ButtonMainStreamCaption { set { if (!string.IsNullOrEmpty(value)) mainStream.Text = value; } }
        public string ButtonExtraStreamCaption { set { if (!string.IsNullOrEmpty(value)) extraStream.Text = value; } }
    }
}
