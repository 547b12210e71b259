/*
 * A controller grid built on AssignView, with an added Refresh button that calls the events
 * handler's OnRefreshCommand. FillControls keeps the array and binds a list of the same objects to
 * the grid. Selections are reported as positions in that array, not as IDs. GetSelectedRowIds also
 * sets each controller's Checked flag to match the selected rows. Before FillControls the array is
 * empty, so any position lookup gives -1.
 */
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The controllers a communication server found, in their plainest form: a grid of their addresses, signatures and
    /// whether they are stored already; the selected rows are the checked ones; Refresh looks for them again.
    /// </summary>
    public class AccessControllerDiscoveryView : AssignView, IAccessControllerDiscoveryView
    {
        private readonly SimpleButton _btnRefresh = new SimpleButton { Name = "btnRefresh", Text = "Refresh" };
        /// <summary>
        /// This starts empty rather than null, so Array.IndexOf works before FillControls is
        /// called.
        /// </summary>
        private CheckableAccessController[] _controllers = new CheckableAccessController[0];

        public AccessControllerDiscoveryView()
        {
            // These are English defaults. InitGridColumns reads the caption properties, so any
            // replacement must be set before the columns are built.
            Caption = "Controllers found";
            GridColumnAddressCaption = "Address";
            GridColumnSignatureCaption = "Signature";
            GridColumnStatusCaption = "Status";
            // If no handler is set, or the handler is not an IAccessControllerDiscoveryViewEvents
            // (the cast then gives null), a click does nothing.
            _btnRefresh.Click += (s, e) => EventsHandler?.OnRefreshCommand();
            layoutControl1.Controls.Add(_btnRefresh);
            layoutControlGroup1.Items.Add(new LayoutControlItem
            {
                Name = "layoutControlItemBtnRefresh", Control = _btnRefresh, TextVisible = false, Location = new Point(180, 272), Size = new Size(90, 28)
            });
        }

        /// <summary>
        /// This hides the base property and casts on every read; a handler of another type reads as
        /// null.
        /// </summary>
        public new IAccessControllerDiscoveryViewEvents EventsHandler
        {
            get { return base.EventsHandler as IAccessControllerDiscoveryViewEvents; }
            set { base.EventsHandler = value; }
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Address", 1).Caption(GridColumnAddressCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Signature", 2).Caption(GridColumnSignatureCaption).Width(250));
            AddColumnToGrid(GridControlHelper.CreateColumn("Status", 3).Caption(GridColumnStatusCaption).Width(150));
        }

        public void FillControls(CheckableAccessController[] controllers)
        {
            _controllers = controllers;
            // The list is new, but its elements are the same objects as in _controllers, so
            // IndexOf can find a grid row in the array.
            DataSource = controllers.ToList();
        }

        public void SetSingleSelectMode()
        {
            EnableMultiSelect(false);
        }

        public override object GetSelectedRowId()
        {
            // Example: with three controllers and the second one focused, this returns 1. With no
            // focused row it returns null.
            return FocusedRow == null ? null : (object)System.Array.IndexOf(_controllers, FocusedRow);
        }

        /// <summary>The positions of the checked controllers in the list filled.</summary>
        public override object[] GetSelectedRowIds()
        {
            // Controllers that are not selected are set to unchecked here, so Checked always
            // matches the latest call.
            var selected = GetSelectedRowsHandles().Select(GetRow).OfType<CheckableAccessController>().ToList();
            foreach (var controller in _controllers)
            {
                controller.Checked = selected.Contains(controller);
            }
            return selected.Select(controller => (object)System.Array.IndexOf(_controllers, controller)).ToArray();
        }

        public string GridColumnStatusCaption { get; set; }

        public string GridColumnCheckedCaption { get; set; }

        public string GridColumnAddressCaption { get; set; }

        public string GridColumnSignatureCaption { get; set; }

        public string RefreshBtnCaption
        {
            set { _btnRefresh.Text = value; }
        }
    }
}
