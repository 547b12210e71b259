/*
 * Lists CCTV device channels grouped by device name. Each channel row shows a play-status icon,
 * rows of dead devices are greyed, and rows whose Visible flag is false are filtered out. Mouse
 * down records an alive channel and its press point; mouse move turns that into a drag. A
 * double-click on a channel that is not in use raises GridDoubleClick instead. HideChannel and
 * ShowChannel flip IsCurrentlyUsed on the matching bound row, and the icon, row colour, drag and
 * double-click checks all read that flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Services.Images;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using SvgImage = DevExpress.Utils.Svg.SvgImage;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class CctvDeviceGrid : XtraUserControl
    {
        /// <summary>
        /// Button 0 of the filter lookup is the combo arrow, so indexes 1 and 2 are the two glyph
        /// buttons from the designer. They get the add and edit icons here. The mouse, double-click
        /// and unbound-data handlers are hooked here rather than in the designer.
        /// </summary>
        public CctvDeviceGrid()
        {
            InitializeComponent();
            lueFilters.Properties.Buttons[1].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["add_circle"];
            lueFilters.Properties.Buttons[1].ImageOptions.SvgImageSize = new Size(16, 16);
            lueFilters.Properties.Buttons[2].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["edit"];
            lueFilters.Properties.Buttons[2].ImageOptions.SvgImageSize = new Size(16, 16);

            GridViewCctvDevices.MouseMove += GridViewMouseMove;
            GridViewCctvDevices.MouseDown += GridViewMouseDown;
            GridViewCctvDevices.DoubleClick += GridViewDoubleClick;
            GridViewCctvDevices.CustomUnboundColumnData += GridViewCctvDevices_CustomUnboundColumnData;
        }

        /// <summary>
        /// Feeds the unbound PlayStatus picture column. Only reads are served: the bitmap depends
        /// on IsCurrentlyUsed. Rows that are not channel view infos get no value, so the picture
        /// edit shows its blank NullText.
        /// </summary>
        private void GridViewCctvDevices_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!"PlayStatus".Equals(e.Column.FieldName))
                return;

            if (e.IsGetData)
            {
                var deviceChannel = e.Row as CctvDeviceChannelViewInfo;
                if (deviceChannel != null)
                {
                    if (deviceChannel.IsCurrentlyUsed)
                    {
                        e.Value = ViewServicesCache.SystemImageService["camera_playing"].ToBitmap();
                    }
                    else
                    {
                        e.Value = ViewServicesCache.SystemImageService["camera_not_playing"].ToBitmap();
                    }
                }
            }
        }

        /// <summary>
        /// Only group rows of the DeviceName grouping are changed. Their caption becomes the device
        /// name and address, and a dead device's group is drawn grey, italic and struck out. Other
        /// groupings keep the default drawing.
        /// </summary>
        private void GridViewCctvDevicesCustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            var groupRowInfo = e.Info as GridGroupRowInfo;
            if (groupRowInfo == null || !"DeviceName".Equals(groupRowInfo.Column.FieldName))
            {
                return;
            }

            var cctvDeviceChannelViewInfo = GridViewCctvDevices.GetRow(e.RowHandle) as CctvDeviceChannelViewInfo;
            if (cctvDeviceChannelViewInfo != null)
            {
                groupRowInfo.GroupText = cctvDeviceChannelViewInfo.DeviceNameAndAddress;
                if (!cctvDeviceChannelViewInfo.IsDeviceAlive)
                {
                    groupRowInfo.Appearance.ForeColor = Color.Gray;
                    groupRowInfo.Appearance.Font = new Font(groupRowInfo.Appearance.Font, FontStyle.Italic | FontStyle.Strikeout);
                }
            }
        }

        /// <summary>
        /// Data rows have non-negative handles, so the check keeps group rows out. Channels in use
        /// get the skin's information colour.
        /// </summary>
        private void GridViewCctvDevices_RowStyle(object sender, RowStyleEventArgs e)
        {
            var deviceChannel = GridViewCctvDevices.GetRow(e.RowHandle) as CctvDeviceChannelViewInfo;
            if (deviceChannel != null && deviceChannel.IsCurrentlyUsed && e.RowHandle >= 0)
            {
                e.Appearance.ForeColor = DXSkinColors.ForeColors.Information;
            }
        }

        /// <summary>
        /// Looks the row up by its list index in the bound BindingList and forces rows with Visible
        /// false out. Other rows are left unhandled, so the grid's normal filter still decides for
        /// them.
        /// </summary>
        private void GridViewCctvDevicesCustomRowFilter(object sender, RowFilterEventArgs e)
        {
            var cctvDeviceChannelViewInfo = ((sender as GridView).DataSource as BindingList<CctvDeviceChannelViewInfo>)[e.ListSourceRow];
            if (cctvDeviceChannelViewInfo != null && !cctvDeviceChannelViewInfo.Visible)
            {
                e.Visible = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Set by a left press on an alive channel. It is cleared on the next press and when a drag
        /// starts, so one press yields at most one drag.
        /// </summary>
        private CctvDeviceChannelViewInfo _currentElement;
        private int _lastHitRowHandle;
        private Point _clickPoint;
        private void GridViewMouseMove(object sender, MouseEventArgs e)
        {
            // disallow drag&drop of cameras that are currently used
            var view = sender as GridView;
            if (view == null)
                return;

            // Only horizontal distance counts. A press at X=100 and a move to X=111 gives 11 > 10,
            // so a drag starts. Moving only vertically never starts one, and neither does a
            // channel already in use.
            if (_currentElement != null && !_currentElement.IsCurrentlyUsed && ((Math.Abs(_clickPoint.X - e.X) > 10)))
            {
                var element = _currentElement;
                // Cleared before the drag so one press starts at most one drag: Mono ends a drag by handing the
                // pending events on, a move of this grid among them, before DoDragDrop returns.
                _currentElement = null;
                view.GridControl.DoDragDrop(element, DragDropEffects.Move);
                // Marks the move handled so the grid does not also process it.
                DXMouseEventArgs.GetMouseArgs(e).Handled = true;
            }
        }

        private void GridViewMouseDown(object sender, MouseEventArgs e)
        {
            // A press with Ctrl, Shift or Alt held returns before the reset below, so it arms no
            // new drag and keeps whatever was recorded earlier.
            if (Control.ModifierKeys != Keys.None)
                return;

            var view = sender as GridView;
            if (view == null)
                return;


            // Cleared first so that right clicks, clicks off data rows and clicks on dead devices
            // leave nothing to drag.
            _currentElement = null;
            var hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));

            if (e.Button == MouseButtons.Left && hitInfo.RowHandle >= 0)
            {
                var row = view.GetRow(hitInfo.RowHandle);
                if (row != null)
                {
                    _lastHitRowHandle = hitInfo.RowHandle;
                    if (row is CctvDeviceChannelViewInfo)
                    {
                        var cctvDevice = row as CctvDeviceChannelViewInfo;
                        if (cctvDevice.IsDeviceAlive)
                        {
                            _currentElement = cctvDevice;
                            _clickPoint = e.Location;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Public delegate field, invoked with the chosen channel and a zero window handle.
        /// </summary>
        public EventHandler<PreviewEventArgs> GridDoubleClick;

        private void GridViewDoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            // The double-click arguments carry no position, so the cursor position is converted
            // into grid coordinates.
            Point pt = view.GridControl.PointToClient(MousePosition);
            GridHitInfo info = view.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {
                CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo = view.GetRow(info.RowHandle) as CctvDeviceChannelViewInfo;
                // A channel already in use is not offered again.
                if (cctvDeviceChannelViewInfo != null && !cctvDeviceChannelViewInfo.IsCurrentlyUsed)
                {
                    OnDeviceChannelChosen(cctvDeviceChannelViewInfo);
                }
            }
        }

        private void OnDeviceChannelChosen(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo)
        {
            GridDoubleClick?.Invoke(this, new PreviewEventArgs(cctvDeviceChannelViewInfo, IntPtr.Zero));
        }

        /// <summary>
        /// Expose the inner controls so the owning view can bind data, filters and the checkbox
        /// itself.
        /// </summary>
        public GridView GridViewCctvDevices => gridViewCctvDevices;

        public GridControl GridControlCctvDevices => gridControlCctvDevices;

        public CheckEdit CheckMonitorEvents => checkMonitorEvents;

        public LookUpEdit LueFilters => lueFilters;

        public GridColumn GridColumnChannel => gridColumnChannelDescription;

        public LabelControl LblMonitorEvents => lblMonitorEvents;

        /// <summary>
        /// Write-only. The checkbox has an empty caption, so its visible text is the label beside
        /// it.
        /// </summary>
        public string CheckMonitorEventsText
        {
            set { lblMonitorEvents.Text = value; }
        }

        /// <summary>
        /// Sets the caption of the layout item that holds the filter lookup.
        /// </summary>
        public string LabelFilter
        {
            set { itemFilters.Text = value; }
        }

        /// <summary>
        /// Matches the bound row by device name and channel id, not by reference. It marks both
        /// that row and the argument as in use, which swaps the icon, recolours the row and blocks
        /// drag and double-click. With no BindingList or no match, the argument is left unchanged.
        /// </summary>
        public void HideChannel(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo)
        {
            var cctvDeviceChannelViewInfoR = (GridViewCctvDevices.DataSource as BindingList<CctvDeviceChannelViewInfo>)?.FirstOrDefault(channelViewInfo =>
                channelViewInfo.Device.Name == cctvDeviceChannelViewInfo.Device.Name &&
                channelViewInfo.ChannelId == cctvDeviceChannelViewInfo.ChannelId);
            if (cctvDeviceChannelViewInfoR != null)
            {
                cctvDeviceChannelViewInfoR.IsCurrentlyUsed = cctvDeviceChannelViewInfo.IsCurrentlyUsed = true;
            }
        }

        /// <summary>
        /// Mirror of HideChannel: clears the in-use flag on the matching row and the argument, so
        /// the channel can be dragged or double-clicked again.
        /// </summary>
        public void ShowChannel(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo)
        {
            var cctvDeviceChannelViewInfoR = (GridViewCctvDevices.DataSource as BindingList<CctvDeviceChannelViewInfo>)?.FirstOrDefault(channelViewInfo =>
                channelViewInfo.Device.Name == cctvDeviceChannelViewInfo.Device.Name &&
                channelViewInfo.ChannelId == cctvDeviceChannelViewInfo.ChannelId);
            if (cctvDeviceChannelViewInfoR != null)
            {
                cctvDeviceChannelViewInfoR.IsCurrentlyUsed = cctvDeviceChannelViewInfo.IsCurrentlyUsed = false;
            }
        }
    }
}
