/*
 * Builds the pan, tilt and zoom panel and turns each button press, list double click and the speed
 * value into one call to EventsHandler.OnPtzCommand, with a command number, a speed and an object
 * id. Move, zoom, focus and iris buttons send their command on mouse down and StopAll on mouse up,
 * so a movement lasts only while its button is held. Preset and tour entries send their id with
 * the run command. The presenter fills the lists, channel name and label texts through the public
 * members.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The pan, tilt and zoom control of the selected channel, in its plainest form: the eight moves, zoom, focus
    /// and iris buttons (a move runs while its button is held), the speed, and the channel's presets and tours
    /// (a double click runs one).
    /// </summary>
    public class CctvDevicePtzControlView : Dratara.Presentation.WindowsForms.Core.View, ICctvDevicePtzControlView
    {
        /// <summary>
        /// Docked at the very top because it is added last. It shows the channel name.
        /// </summary>
        private readonly LabelControl _channel = new LabelControl { Dock = DockStyle.Top };
        private readonly LabelControl _speedLabel = new LabelControl(), _zoomLabel = new LabelControl(), _focusLabel = new LabelControl(), _irisLabel = new LabelControl();
        /// <summary>
        /// Speed starts at 4, and its value is cut to an int on each command.
        /// </summary>
        private readonly SpinEdit _speed = new SpinEdit { Value = 4 };
        private readonly ListBoxControl _presets = new ListBoxControl { Dock = DockStyle.Fill };
        private readonly ListBoxControl _tours = new ListBoxControl { Dock = DockStyle.Fill };
        private readonly TabPage _presetsPage = new TabPage(), _toursPage = new TabPage();

        public CctvDevicePtzControlView()
        {
            // Seven rows: three for the move grid, one for speed, then one each for zoom, focus
            // and iris.
            var buttons = new TableLayoutPanel { Dock = DockStyle.Top, Height = 170, ColumnCount = 3, RowCount = 7 };
            var moves = new[]
            {
                PtzCommands.MoveUpLeft, PtzCommands.TiltUp, PtzCommands.MoveUpRight,
                PtzCommands.PanLeft, PtzCommands.StopAll, PtzCommands.PanRight,
                PtzCommands.MoveDownLeft, PtzCommands.TiltDown, PtzCommands.MoveDownRight
            };
            for (var i = 0; i < moves.Length; i++)
                buttons.Controls.Add(CommandButton(moves[i]), i % 3, i / 3);
            buttons.Controls.Add(_speedLabel, 0, 3);
            buttons.Controls.Add(_speed, 1, 3);
            AddPair(buttons, 4, _zoomLabel, PtzCommands.ZoomIn, PtzCommands.ZoomOut);
            AddPair(buttons, 5, _focusLabel, PtzCommands.FocusNear, PtzCommands.FocusFar);
            AddPair(buttons, 6, _irisLabel, PtzCommands.IrisOpen, PtzCommands.IrisClose);
            // A double click with no preset selected gives a null id, which Run drops.
            _presets.DoubleClick += (s, e) => Run(PtzCommands.RunPreset, (_presets.SelectedItem as CctvDeviceChannelPreset)?.PresetID);
            _tours.DoubleClick += (s, e) => Run(PtzCommands.RunPresetTour, (_tours.SelectedItem as CctvDeviceChannelPresetTour)?.PresetTourID);
            _presetsPage.Controls.Add(_presets);
            _toursPage.Controls.Add(_tours);
            var tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.AddRange(new[] { _presetsPage, _toursPage });
            // Added in the reverse of their docking order: _channel docks at the top first, the
            // buttons dock below it, and the tabs fill the rest.
            Controls.Add(tabs);
            Controls.Add(buttons);
            Controls.Add(_channel);
        }

        private void AddPair(TableLayoutPanel buttons, int row, Control label, PtzCommands first, PtzCommands second)
        {
            // The label sits in column 0, and the two opposing commands sit in columns 1 and 2.
            buttons.Controls.Add(label, 0, row);
            buttons.Controls.Add(CommandButton(first), 1, row);
            buttons.Controls.Add(CommandButton(second), 2, row);
        }

        /// <summary>A move starts when its button is pressed and stops when it is let go.</summary>
        private SimpleButton CommandButton(PtzCommands command)
        {
            var button = new SimpleButton { Text = command.ToString(), Dock = DockStyle.Fill };
            button.MouseDown += (s, e) => OnPtzCommand((int)command);
            // StopAll sends only on press. Every other button also sends StopAll on release.
            if (command != PtzCommands.StopAll)
                button.MouseUp += (s, e) => OnPtzCommand((int)PtzCommands.StopAll);
            return button;
        }

        private void Run(PtzCommands command, string objectId)
        {
            // Skips the call when nothing is selected.
            if (objectId != null)
                OnPtzCommand((int)command, objectId);
        }

        /// <summary>
        /// Moves pass an empty object id. Only preset and tour runs pass one.
        /// </summary>
        private void OnPtzCommand(int command, string channelObjectId = "")
        {
            // Does nothing until an events handler is set.
            EventsHandler?.OnPtzCommand(command, (int)_speed.Value, channelObjectId);
        }

        public new ICctvDevicePtzControlViewEvents EventsHandler
        {
            // Casts the base handler, so reading fails if the base handler was set to a type that
            // does not implement ICctvDevicePtzControlViewEvents.
            get { return (ICctvDevicePtzControlViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillPtzPresets(IList<CctvDeviceChannelPreset> presets)
        {
            // The list is copied with ToList before binding, and each entry shows its Name.
            _presets.DataSource = presets.ToList();
            _presets.DisplayMember = "Name";
        }

        public void FillPtzPresetTours(IList<CctvDeviceChannelPresetTour> cruises)
        {
            _tours.DataSource = cruises.ToList();
            _tours.DisplayMember = "Name";
        }

        public void SetChannelName(string deviceName, string channelName)
        {
            // Shown as "device - channel", the same form the tiles' captions use.
            _channel.Text = deviceName + " - " + channelName;
        }

        public string PtzSpeedLabelText { set { _speedLabel.Text = value; } }
        public string ZoomLabelText { set { _zoomLabel.Text = value; } }
        public string FocusLabelText { set { _focusLabel.Text = value; } }
        public string IrisLabelText { set { _irisLabel.Text = value; } }
        public string CruisesTabCaption { set { _toursPage.Text = value; } }
        public string PresetsTabCaption { set { _presetsPage.Text = value; } }
    }
}
