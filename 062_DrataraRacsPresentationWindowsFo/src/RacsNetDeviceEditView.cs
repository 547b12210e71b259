/*
 * Edits one network device in a form whose controls are built in the designer partial.
 * FillControls copies a Device's fields into the editors, and read-only properties return the
 * edited values to whoever reads the view through its interface. SetCommandState adjusts
 * editability per command, using the base edit view for every command except New. The events
 * handler is stored in the base class and cast to the device-specific interface on each read, and
 * the localization setters write caption text into the layout items and groups.
 */
using DevExpress.XtraEditors;
using Dratara.Domain.Common.Entities;
using Device = Dratara.Racs.Domain.MainModule.Entities.Device;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Network device edit dialog implementation
	/// </summary>
	public partial class RacsNetDeviceEditView : EditView, Racs.Application.Views.StandardView.IRacsNetDeviceEditView
	{
		#region CTOR

		/// <summary>
		/// Default ctor
		/// </summary>
		public RacsNetDeviceEditView()
		{
			InitializeComponent();
		}

		#endregion // CTOR

		#region Methods

		public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
		{
			switch (command.CommandCode)
			{
				// New applies no command state at all, because the base call is skipped here.
				case Dratara.Application.Commands.CommandCodes.NewCommand:
					{
						// Do nothing
						break;
					}

				case Dratara.Application.Commands.CommandCodes.DeleteCommand:
					{
						// Runs before the read-only flags below, so these flags are the last
						// values written for the delete state.
						base.SetCommandState(command, commandState);

						// Make information controls read-only
						txtID.Properties.ReadOnly = true;
						// Only the ID and device-information fields are locked here; name,
						// address, port, password and timeout keep whatever state the base call
						// set.
						txtFirmwareRevision.Properties.ReadOnly = true;
						txtHardwareRevision.Properties.ReadOnly = true;
						txtSignature.Properties.ReadOnly = true;
						txtComment.Properties.ReadOnly = true;
                        txtDescription.Properties.ReadOnly = true;

						break;
					}

				default:
					{
						base.SetCommandState(command, commandState);
						break;
					}
			}
		}

		/// <summary>
		/// Method resets control values
		/// </summary>
		public override void ClearControls()
		{
			this.txtID.Text = string.Empty;
			this.txtName.Text = string.Empty;
			this.txtAddress.Text = string.Empty;
			// The port goes to null rather than 0, because the spin's minimum is 1.
			this.spinPort.EditValue = null;
			this.txtHardwareRevision.Text = string.Empty;
			this.txtFirmwareRevision.Text = string.Empty;
			this.txtSignature.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
            this.txtComment.Text = string.Empty;
        }

		/// <summary>
		/// Method shows validation erros page
		/// </summary>
		/// <param name="validationResult">Validation result</param>
		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			/// Show errors
			base.ShowErrors(validationResult, new Control[]
			{
				txtName
			});
		}


		/// <summary>
		///     Events handler
		/// </summary>
		public new Racs.Application.Views.StandardView.IRacsNetDeviceEditViewEvents EventsHandler
		{
			get
			{
				// A direct cast, so an InvalidCastException is thrown if the base handler does not
				// implement the network-device events interface.
				return (Racs.Application.Views.StandardView.IRacsNetDeviceEditViewEvents)
					base.EventsHandler;
			}
			set
			{
				base.EventsHandler =
					(Dratara.Application.Views.StandardView.Core.IEditViewEvents) value;
			}
		}

		/// <summary>
		/// Explicit implementation that routes to the public property; its setter casts, so a
		/// handler that only implements IDeviceEditViewEvents throws InvalidCastException.
		/// </summary>
		Racs.Application.Views.StandardView.IDeviceEditViewEvents Racs.Application.Views.StandardView.IDeviceEditView.EventsHandler {
			get
			{
				return EventsHandler;
			}
			set
			{
				EventsHandler = (Racs.Application.Views.StandardView.IRacsNetDeviceEditViewEvents)value;
			}
		}

		/// <summary>
		/// Device IP address
		/// </summary>
		public string IpAddress
		{
			get { return this.txtAddress.Text; }
		}

		/// <summary>
		/// Device IP port
		/// </summary>
		public short IpPort
		{
			// The spin holds a decimal and is null after ClearControls; ConversionHelper turns it
			// into a short.
			get { return ConversionHelper.AsShortValue(this.spinPort.EditValue); }
		}

        public string CommunicationPassword
        {
            get { return this.txtCommunicationPassword.Text; }
        }

        public int CommunicationTimeout
        {
            // The designer limits this spin to digits and a maximum of 60000.
            get { return ConversionHelper.AsIntValue(this.spinCommunicationTimeout.EditValue); }
        }

        public void FillControls(Device device)
        {
			// A null device leaves every control as it was.
			if (device != null)
			{
                txtID.Text = device.ID.ToString();
                txtName.Text = device.DisplayName;
                txtAddress.Text = device.ExternalAddress;
                // The device's InternalAddress is shown as the port.
                spinPort.EditValue = device.InternalAddress;
                // The password box's mask allows only 0 to 16 ASCII characters.
                txtCommunicationPassword.Text = device.CommunicationKey;
                spinCommunicationTimeout.EditValue = device.CommunicationTimeout;
                txtComment.Text = device.Comment;
                txtDescription.Text = device.Description;
                txtHardwareRevision.Text = device.HardwareRevision;
                txtFirmwareRevision.Text = device.FirmwareRevision;
                txtSignature.Text = device.Signature;
            }
        }

		public string DeviceName
		{
			get { return this.txtName.Text; }
		}

		/// <summary>
		/// Uses an as-cast with a null check, so nothing happens when the handler is null or of
		/// another type.
		/// </summary>
		public void OnTestCommand()
		{
			(EventsHandler as Racs.Application.Views.StandardView.IDeviceEditViewEvents)?.OnTestCommand();
		}

		#endregion // Methods

		#region Localization

		/// <summary>
		/// The localization properties are write-only and change caption text only.
		/// </summary>
		public string LabelName
		{
			set { itemName.Text = value; }
		}

		public string LabelIPAddress
		{
			set { this.itemAddress.Text = value; }
		}

		public string LabelIPPort
		{
			set { this.itemPort.Text = value; }
		}

		public string LabelComment
		{
			set { this.itemComment.Text = value; }
		}

		public string LabelCommunicationPassword
		{
			set { this.itemCommunicationPassword.Text = value; }
		}

		public string LabelCommunicationTimeout
		{
			set { this.itemCommunicationTimeout.Text = value; }
		}

		/// <summary>
		/// Only stored; no control on this form shows it.
		/// </summary>
		public string LabelRSAddress { private get; set; }

		public string LabelHardwareRevision
		{
			set { this.itemHardwareVersion.Text = value; }
		}

		public string LabelFirmwareRevision
		{
			set { this.itemFirmwareVersion.Text = value; }
		}

		public string LabelSignature
		{
			set { this.itemSignature.Text = value; }
		}

		public string LabelDescription
		{
			set { this.itemDescription.Text = value; }
		}

		public string GroupGeneral
		{
			set { this.groupGeneral.Text = value; }
		}

		public string GroupDeviceInfo
		{
			set { this.groupDeviceInfo.Text = value; }
		}


		#endregion
	}

}
