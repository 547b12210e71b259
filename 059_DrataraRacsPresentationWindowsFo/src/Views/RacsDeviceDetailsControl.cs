/*
 * Lays out a device's ID, name, MAC address, a hidden Discover button and its description in one
 * DevExpress layout group. FillControls and ClearControls write these fields, while ObjectName,
 * MacAddress and Description read them back. A Discover click is passed on as ButtonDiscoverClick,
 * and the caption setters relabel the layout items after construction.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Device = Dratara.Racs.Domain.MainModule.Entities.Device;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The fields of a RACS device that its add and edit dialogs share: its ID, name, MAC address (the device's external
    /// address) and description, with a button that searches for devices.
    /// </summary>
    public class RacsDeviceDetailsControl : XtraUserControl
    {
        /// <summary>
        /// The controls are public readonly fields, so the hosting dialog can reach them directly.
        /// </summary>
        public readonly LayoutControl layoutControl2 = new LayoutControl { Name = "layoutControl2", Dock = DockStyle.Fill };
        /// <summary>
        /// Read-only: the ID is shown but never typed.
        /// </summary>
        public readonly TextEdit txtID = new TextEdit { Name = "txtID", ReadOnly = true };
        public readonly TextEdit txtName = new TextEdit { Name = "txtName" };
        public readonly TextEdit txtMacAddress = new TextEdit { Name = "txtMacAddress" };
        public readonly MemoEdit txtDescription = new MemoEdit { Name = "txtDescription" };
        private readonly SimpleButton btnDiscover = new SimpleButton { Name = "btnDiscover", Text = "Discover" };
        private readonly LayoutControlGroup groupGeneral;
        private readonly LayoutControlItem itemID;
        private readonly LayoutControlItem itemName;
        private readonly LayoutControlItem itemMacAddress;
        private readonly LayoutControlItem itemDescription;
        private readonly LayoutControlItem itemDiscover;

        public RacsDeviceDetailsControl()
        {
            Controls.Add(layoutControl2);
            // Items appear in the order they are added, so the Discover button sits between the
            // MAC address and the description.
            groupGeneral = layoutControl2.Root.AddGroup("General");
            itemID = groupGeneral.AddItem("ID", txtID);
            itemName = groupGeneral.AddItem("Name", txtName);
            itemMacAddress = groupGeneral.AddItem("MAC address", txtMacAddress);
            itemDiscover = groupGeneral.AddItem(string.Empty, btnDiscover);
            // Stays hidden until a caller passes a visible LayoutVisibility to
            // SetDiscoverButtonVisibility.
            itemDiscover.Visibility = LayoutVisibility.Never;
            itemDescription = groupGeneral.AddItem("Description", txtDescription);
            // Re-raises the click with the button as sender. Nothing happens when no handler is
            // attached.
            btnDiscover.Click += (sender, e) => ButtonDiscoverClick?.Invoke(sender, e);
        }

        public event EventHandler ButtonDiscoverClick;

        /// <summary>
        /// Read-only, unlike MacAddress and Description; the name is written only through
        /// FillControls and ClearControls.
        /// </summary>
        public string ObjectName => txtName.Text;

        public string MacAddress
        {
            get => txtMacAddress.Text;
            set => txtMacAddress.Text = value;
        }

        public string Description
        {
            get => txtDescription.Text;
            set => txtDescription.Text = value;
        }

        public string LabelName { set => itemName.Text = value; }

        public string LabelMacAddress { set => itemMacAddress.Text = value; }

        public string LabelDescription { set => itemDescription.Text = value; }

        public string GroupGeneralText { set => groupGeneral.Text = value; }

        public string ButtonDiscoverText { set => btnDiscover.Text = value; }

        public void HideIdField()
        {
            itemID.Visibility = LayoutVisibility.Never;
        }

        public void SetDiscoverButtonVisibility(LayoutVisibility visibility)
        {
            itemDiscover.Visibility = visibility;
        }

        public void FillControls(Device device)
        {
            // An ID of 0 shows an empty field: 0 gives "", 42 gives "42".
            txtID.Text = device.ID == 0 ? string.Empty : device.ID.ToString();
            txtName.Text = device.Name;
            // The MAC address field holds the device's ExternalAddress.
            txtMacAddress.Text = device.ExternalAddress;
            txtDescription.Text = device.Description;
        }

        public void ClearControls()
        {
            // The chained assignment sets all four editors to empty, including the read-only ID.
            txtID.Text = txtName.Text = txtMacAddress.Text = txtDescription.Text = string.Empty;
        }
    }
}
