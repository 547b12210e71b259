/*
 * Provides a pan-tilt-zoom control panel that turns button presses into PtzCommand events; it
 * sends no camera commands itself. Pressing a direction, zoom, focus or iris button raises a
 * command code together with the speed bar value, which runs up to 100 and starts at 50. Releasing
 * any of these buttons raises code 999 with the same speed. The glyph buttons in the preset and
 * cruise grids raise 997 or 996 with the id of the grid's focused row. Callers fill and clear the
 * grids and the name labels through public methods, and each of these passes its update to the
 * Invoker as a delegate.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Presentation.Components
{
    public partial class PTZControl : XtraUserControl
    {
        #region -- Public Events --

        /// <summary>
        /// Triggers when a PTZ command is executed.
        /// </summary>
        public EventHandler<PtzCommandEventArgs> PtzCommand;
        #endregion

        #region -- Private Fields --

        /// <summary>
        /// Built around this control in the constructor; every public method that touches the grids
        /// or labels goes through its BeginInvokeOrRun.
        /// </summary>
        private readonly Invoker _invoker;

        #endregion

        #region -- Constructors --

        public PTZControl()
        {
            // Must come first, because every later statement here dereferences buttons, grids and
            // editors that this call creates.
            InitializeComponent();
            _invoker = new Invoker(this);

            //Setting Preset, Cruise Column button - image size 
            presetIdColumnButtonEdit.Buttons[0].ImageOptions.SvgImageSize = new Size(16, 16);
            // Buttons[0] is the single glyph button the designer adds to each repository editor,
            // so both grids get a 16x16 arrow.
            cruiseIdColumnButtonEdit.Buttons[0].ImageOptions.SvgImageSize = new Size(16, 16);

            //Setting direction controls images
            btnUp.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["arrow_up"];
            // Images come from the shared image service by key. The diagonal buttons take their
            // image position from the designer (a corner facing the centre), which
            // DirectionalBtnSizeChanged uses later.
            btnUpRight.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["arrow_right_up"];
            btnRight.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["arrow_right"];
            btnDownRight.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["arrow_right_down"];
            btnDown.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["arrow_down"];
            btnDownLeft.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["arrow_left_down"];
            btnLeft.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["arrow_left"];
            btnUpLeft.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["arrow_left_up"];

            //Setting Preset, Cruise Column button edit - image
            presetIdColumnButtonEdit.Buttons[0].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["next"];
            cruiseIdColumnButtonEdit.Buttons[0].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["next"];

            //Focus and Zoom Control Images
            btnFocusNear.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["plus_sign_image_key"];
            btnZoomIn.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["plus_sign_image_key"];
            btnFocusFar.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["minus_sign_image_key"];
            btnZoomOut.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["minus_sign_image_key"];

            //Iris
            btnIrisClose.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["minus_sign_image_key"];
            btnIrisOpen.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["plus_sign_image_key"];

            // The zoom, focus and iris buttons are centred here rather than in the designer. Their
            // image size stays at the fixed 16x16, because only the eight direction buttons are
            // wired to DirectionalBtnSizeChanged.
            btnZoomIn.ImageLocation = ImageLocation.MiddleCenter;
            btnZoomOut.ImageLocation = ImageLocation.MiddleCenter;
            btnFocusFar.ImageLocation = ImageLocation.MiddleCenter;
            btnFocusNear.ImageLocation = ImageLocation.MiddleCenter;
            btnIrisClose.ImageLocation = ImageLocation.MiddleCenter;
            btnIrisOpen.ImageLocation = ImageLocation.MiddleCenter;

            //Click Events
            presetIdColumnButtonEdit.Buttons[0].Click += OnPresetBtnClick;
            // Clicks are attached to the repository editor's button, not to the grid, so sender is
            // the editor button. The row id comes from the view's focused row.
            cruiseIdColumnButtonEdit.Buttons[0].Click += OnCruiseBtnClick;
        }

        #endregion

        #region -- GUI Handlers --
        /// <summary>
        /// Raises code 997 with the focused preset's PresetID. If no preset row is focused, the id
        /// is null and the event is still raised.
        /// </summary>
        private void OnPresetBtnClick(object sender, EventArgs e)
        {
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 997,
                PtzChannelObjectId = GetSelectedPresetId()
            });
        }
        /// <summary>
        /// Same pattern as the preset button, with code 996 and the focused tour's PresetTourID.
        /// </summary>
        private void OnCruiseBtnClick(object sender, EventArgs e)
        {
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 996,
                PtzChannelObjectId = GetSelectedCruiseId()
            });
        }

        /// <summary>
        /// Shared MouseUp handler for all fourteen movement, zoom, focus and iris buttons. Every
        /// press (MouseDown) is therefore paired with a code 999 on release.
        /// </summary>
        private void BtnMouseUp(object sender, MouseEventArgs e)
        {
            // With no subscriber the null-conditional skips the call, so presses are silently
            // dropped.
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 999,
                PtzSpeed = barSpeed.Value
            });
        }

        /// <summary>
        ///     This method is used for notifing about event BtnUpPressed.
        /// </summary>
        private void btnUp_MouseDown(object sender, MouseEventArgs e)
        {
            // Codes 0 to 7 cover the eight directions in the order up, down, left, right, left-up,
            // right-up, left-down, right-down.
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 0,
                PtzSpeed = barSpeed.Value
            });
        }

        /// <summary>
        ///     This method is used for notifing about event BtnDownPressed.
        /// </summary>
        private void btnDown_MouseDown(object sender, MouseEventArgs e)
        {
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 1,
                PtzSpeed = barSpeed.Value
            });
        }

        /// <summary>
        ///     This method is used for notifing about event BtnLeftPressed.
        /// </summary>
        private void btnLeft_MouseDown(object sender, MouseEventArgs e)
        {
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 2,
                PtzSpeed = barSpeed.Value
            });
        }

        /// <summary>
        ///     This method is used for notifing about event BtnRightPressed.
        /// </summary>
        private void btnRight_MouseDown(object sender, MouseEventArgs e)
        {
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 3,
                PtzSpeed = barSpeed.Value
            });
        }

        /// <summary>
        ///     This method is used for notifing about event btnLeftUp
        /// </summary>
        private void btnLeftUp_MouseDown(object sender, MouseEventArgs e)
        {
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 4,
                PtzSpeed = barSpeed.Value
            });
        }

        /// <summary>
        ///     This method is used for notifing about event btnRightUp.
        /// </summary>
        private void btnRightUp_MouseDown(object sender, MouseEventArgs e)
        {
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 5,
                PtzSpeed = barSpeed.Value
            });
        }

        /// <summary>
        ///     This method is used for notifing about event btnLeftDown.
        /// </summary>
        private void btnLeftDown_MouseDown(object sender, MouseEventArgs e)
        {
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 6,
                PtzSpeed = barSpeed.Value
            });
        }

        /// <summary>
        ///     This method is used for notifing about event btnRightDown.
        /// </summary>
        private void btnRightDown_MouseDown(object sender, MouseEventArgs e)
        {
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 7,
                PtzSpeed = barSpeed.Value
            });
        }

        /// <summary>
        ///     This method is used for notifing about event zoomout.
        /// </summary>
        private void btnZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            // Zoom out is 9 and zoom in is 8, so the codes do not follow the on-screen
            // left-to-right order (minus button first).
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 9,
                PtzSpeed = barSpeed.Value
            });
        }

        /// <summary>
        ///     This method is used for notifing about event zoomin.
        /// </summary>
        private void btnZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 8,
                PtzSpeed = barSpeed.Value
            });
        }

        /// <summary>
        ///     This method is used for notifing about event FocusNear.
        /// </summary>
        private void btnFocusNear_MouseDown(object sender, MouseEventArgs e)
        {
            // Focus near is 10, on the plus button in column 2. Focus far is 11, on the minus
            // button in column 0.
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 10,
                PtzSpeed = barSpeed.Value
            });
        }

        /// <summary>
        ///     This method is used for notifing about event FocusFar.
        /// </summary>
        private void btnFocusFar_MouseDown(object sender, MouseEventArgs e)
        {
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 11,
                PtzSpeed = barSpeed.Value
            });
        }

        /// <summary>
        ///     This method is used for notifing about event IrisOpen.
        /// </summary>
        private void btnIrisOpen_MouseDown(object sender, MouseEventArgs e)
        {
            // Iris open is 12 and iris close is 13. Like the others, these send the current speed
            // even though it may not apply to them.
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 12,
                PtzSpeed = barSpeed.Value
            });
        }

        /// <summary>
        ///     This method is used for notifing about event IrisClose.
        /// </summary>
        private void btnIrisClose_MouseDown(object sender, MouseEventArgs e)
        {
            PtzCommand?.Invoke(sender, new PtzCommandEventArgs
            {
                PtzCommandCode = 13,
                PtzSpeed = barSpeed.Value
            });
        }

        #endregion

        #region -- Public Methods --
        public void FillPtzPresets(IList<CctvDeviceChannelPreset> presets)
        {
            // Binds the list as given; the grid view then sorts it by ID ascending. A null list
            // leaves the grid empty.
            _invoker.BeginInvokeOrRun(() => { gridControlPresets.DataSource = presets; });
        }
        public void FillPtzPresetTours(IList<CctvDeviceChannelPresetTour> cruises)
        {
            // Tours fill the second tab's grid, which reads the ID, Name and CruiseId fields.
            _invoker.BeginInvokeOrRun(() => { gridControlPresetTours.DataSource = cruises; });
        }
        public void ClearControls()
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                // Both grids are unbound together, so a later preset or cruise click finds no
                // focused row and sends a null id.
                gridControlPresets.DataSource = null;
                gridControlPresetTours.DataSource = null;
                // Only the channel label is hidden and blanked; the device name row keeps its
                // visibility and text.
                itemLabelChannelName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lblChannelName.Text = string.Empty;
            });
        }
        public void SetChannelName(string deviceName, string channelName)
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                // IsNullOrEmpty hides the layout item for a null or empty name. For example,
                // ("Cam", "") shows the device row and hides the channel row.
                itemLabelDeviceName.Visibility = deviceName.IsNullOrEmpty() ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                itemLabelChannelName.Visibility = channelName.IsNullOrEmpty() ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The texts are assigned even when hidden, so a hidden label holds the empty or
                // null value it was given.
                lblChannelName.Text = channelName;
                lblDeviceName.Text = deviceName;
            });
        }
        #endregion

        #region -- Event Handlers --
        /// <summary>
        /// Scales each direction button's SVG to its current size. Corner-placed images keep 55% of
        /// each side and centred arrows keep 95%. For a 56x59 diagonal button: 0.45*56=25.2 rounds
        /// to 25 and 0.45*59=26.55 rounds to 27, giving 31x32. A centred 56x59 arrow loses 3 on
        /// each side, giving 53x56.
        /// </summary>
        private void DirectionalBtnSizeChanged(object sender, EventArgs e)
        {
            // Only SimpleButton senders are resized; any other sender is ignored.
            if (sender is SimpleButton button)
            {
                //check monochrome image in button
                if (button.ImageOptions.Location != ImageLocation.MiddleCenter)
                {
                    //Multi color image
                    button.ImageOptions.SvgImageSize = new Size(button.Width - Convert.ToInt32(0.45 * button.Width), button.Height - Convert.ToInt32(0.45 * button.Height));
                }
                else
                {
                    //Monochrome image
                    button.ImageOptions.SvgImageSize = new Size(button.Width - Convert.ToInt32(0.05 * button.Width), button.Height - Convert.ToInt32(0.05 * button.Height));
                }
            }
        }
        #endregion

        #region -- Private Methods --
        /// <summary>
        /// Get selected preset Id
        /// </summary>
        /// <returns>Preset Id</returns>
        private string GetSelectedPresetId()
        {
            // GetRow returns null for an invalid handle, such as no focused row, and the as-cast
            // yields null for a row of another type. Both cases end in a null id.
            var curRow = gridViewPresets.GetRow(gridViewPresets.FocusedRowHandle) as CctvDeviceChannelPreset;
            return curRow?.PresetID;
        }
        /// <summary>
        /// Get selected cruise Id
        /// </summary>
        /// <returns>Cruise Id</returns>
        private string GetSelectedCruiseId()
        {
            // Reads the cruise view, not the preset view, so the two tabs keep independent focus.
            var curRow = gridViewCruises.GetRow(gridViewCruises.FocusedRowHandle) as CctvDeviceChannelPresetTour;
            return curRow?.PresetTourID;
        }
        #endregion

        #region -- Public Properties --

        /// <summary>
        /// Set-only: changes the speed bar's layout item caption, whose text area is 30 pixels
        /// wide.
        /// </summary>
        public string PtzSpeedLabelText
        {
            set { itemSpeedBar.Text = value; }
        }

        public string ZoomLabelText
        {
            // Changes the text of the centred label between the zoom minus and plus buttons; the
            // iris and focus setters work the same way.
            set { lblZoom.Text = value; }
        }

        public string FocusLabelText
        {
            set { lblFocus.Text = value; }
        }

        public string IrisLabelText
        {
            set { lblIris.Text = value; }
        }

        public string PresetsTabCaption
        {
            // Renames the presets tab page of the tabbed group; the setter below does the same for
            // the cruises tab.
            set => groupPresets.Text = value;
        }

        public string CruisesTabCaption
        {
            set => groupCruises.Text = value;
        }
        #endregion
    }
}
