/*
 * Shows one display record read-only in a two-column layout: general fields on the left and
 * device-object fields on the right. A caller fills the left side through FillControls and the
 * right side through FillDeviceObjectInformation, and can clear both sides or only the device
 * part. Captions come in through write-only Label and Group properties. UnknownValueText should be
 * set before filling a device object that has no device, because that text is copied into five
 * fields.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using System;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class DisplayDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.DetailsView, IDisplayDetailsView
    {
        public DisplayDetailsView()
        {
            InitializeComponent();
        }

        private void DisplayDetailControlLoad(object sender, EventArgs e)
        {
            // Wired to Load in the designer, so the helper runs after InitializeComponent has
            // created every editor.
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// Code 1 is consumed here and never reaches the base class, so its state change is
        /// ignored. Code 7 hides the print button whatever commandState says. Any other code takes
        /// the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 7:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Empties all ten editors in both groups but leaves captions and UnknownValueText
        /// untouched.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtDeviceObject.Text = string.Empty;
            txtDeviceObjectInfo.Text = string.Empty;
            txtComment.Text = string.Empty;
            txtName.Text = string.Empty;
            txtIPAddress.Text = string.Empty;
            txtRSAddress.Text = string.Empty;
            txtDevice.Text = string.Empty;
            txtType.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Hides the base property with a typed view of the same handler; the cast throws if the
        /// stored handler does not implement IDisplayDetailsViewEvents.
        /// </summary>
        public new IDisplayDetailsViewEvents EventsHandler
        {
            get
            {
                return (IDisplayDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// A null display leaves the fields as they were rather than clearing them. When
        /// DeviceObject is null, the editor receives null and its NullText, set through
        /// LabelDeviceObjectNullText, is shown.
        /// </summary>
        public void FillControls(Dratara.Racs.Domain.MainModule.Entities.Display display)
        {
            if (display != null)
            {
                this.txtID.Text = display.ID.ToString();
                this.txtDeviceObject.Text = display.DeviceObject?.DisplayName;
                this.txtName.Text = display.Name;
                this.txtDescription.Text = display.Description;
            }
        }

        /// <summary>
        /// Leaves txtDeviceObject and the general fields alone, so the selected device object stays
        /// visible while its details are reset.
        /// </summary>
        public void ClearDeviceObjectInformation()
        {
            txtDeviceObjectInfo.Text = string.Empty;
            txtComment.Text = string.Empty;
            txtIPAddress.Text = string.Empty;
            txtRSAddress.Text = string.Empty;
            txtDevice.Text = string.Empty;
            txtType.Text = string.Empty;
        }

        /// <summary>
        /// deviceObject must not be null, since its DisplayType is read first. The type is filled
        /// in every case. The description and comment come from deviceObject itself, yet they are
        /// only shown when a Device is attached.
        /// </summary>
        public void FillDeviceObjectInformation(DeviceObject deviceObject)
        {
            txtType.Text = deviceObject.DisplayType;

            if (deviceObject.Device != null)
            {
                txtDeviceObjectInfo.Text = deviceObject.DisplayDescription;
                txtComment.Text = deviceObject.Comment;
                txtIPAddress.Text = deviceObject.Device.ExternalAddress;
                txtRSAddress.Text = deviceObject.Device.InternalAddress.ToString();
                txtDevice.Text = deviceObject.Device.DisplayName;
            }
            else
            {
                // Chained assignment gives all five fields the same text; if UnknownValueText was
                // never set, they become null.
                txtRSAddress.Text = txtDevice.Text = txtIPAddress.Text = txtComment.Text = txtDeviceObjectInfo.Text = UnknownValueText;
            }
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is attached.
            EventsHandler?.OnTestCommand();
        }

        public string LabelName
        {
            set
            {
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }

        public string LabelDeviceObjectInfo
        {
            set
            {
                itemDeviceObjectInfo.Text = itemDeviceObjectInfo.CustomizationFormText = value;
            }
        }

        public string LabelComment
        {
            set
            {
                itemComment.Text = itemComment.CustomizationFormText = value;
            }
        }

        public string LabelIPAddress
        {
            set
            {
                itemIPAddress.Text = itemIPAddress.CustomizationFormText = value;
            }
        }

        public string LabelRSAddress
        {
            set
            {
                itemRSAddress.Text = itemRSAddress.CustomizationFormText = value;
            }
        }

        public string LabelDevice
        {
            set
            {
                itemDevice.Text = itemDevice.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Unlike the other label setters, this one, LabelDeviceObject and LabelDescription change
        /// only the caption, not CustomizationFormText.
        /// </summary>
        public string LabelType
        {
            set
            {
                itemType.Text = value;
            }
        }

        public string LabelDeviceObject
        {
            set
            {
                itemDeviceObject.Text = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = value;
            }
        }

        public string LabelDeviceObjectNullText
        {
            set
            {
                txtDeviceObject.Properties.NullText = value;
            }
        }

        public string UnknownValueText { get; set; }

        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        public string GroupDeviceObjectText
        {
            set
            {
                groupDeviceObject.Text = groupDeviceObject.CustomizationFormText = value;
            }
        }
    }
}
