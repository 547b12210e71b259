/*
 * Hosts a data-entry form for a network device with fields for name, IPv4 address, port,
 * communication password and timeout, laid out by the designer code. Callers read the entered
 * values through typed read-only properties and set captions through write-only label properties.
 * The base add-view supplies the command, error-display and events-handler plumbing, and this
 * class narrows that plumbing to the device-specific events interface. The test command is passed
 * on to that handler.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Data.Validation.Parameters;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
   public partial class RacsNetDeviceAddView : AddView, Dratara.Racs.Application.Views.StandardView.IRacsNetDeviceAddView
   {
      public RacsNetDeviceAddView()
      {
         InitializeComponent();
      }

      public override void SetCommandState(ICommand command, CommandState commandState)
      {
         // Commands with code 1 keep whatever state they already have, because the base class
         // never sees them.
         if (command.CommandCode == 1)
            return;

         base.SetCommandState(command, commandState);
      }

      public override void ClearControls()
      {
         txtName.Text = string.Empty;
         txtAddress.Text = string.Empty;
         // Setting the spin editors to null rather than zero leaves them blank after a clear.
         spinPort.EditValue = null;
         txtCommunicationPassword.Text = string.Empty;
         spinCommunicationTimeout.EditValue = null;
      }

      public override void ShowValidatingErrors(ValidationResult validationResult)
      {
         // Only the name and address editors are passed, and these are the two editors given Tag
         // values ("Name", "Address") in the designer.
         ShowErrors(validationResult, txtName, txtAddress);
      }
      
      /// <summary>
      /// Hides the base property with a typed view of the same handler; the getter's cast throws
      /// InvalidCastException if a handler of another type was assigned.
      /// </summary>
      public new Dratara.Racs.Application.Views.StandardView.IRacsNetDeviceAddViewEvents EventsHandler
      {
         get
         {
            return (Dratara.Racs.Application.Views.StandardView.IRacsNetDeviceAddViewEvents)base.EventsHandler;
         }
         set
         {
            base.EventsHandler = value;
         }
      }
    
      public void SetDefaultValues(Dratara.Racs.Domain.MainModule.Entities.Device device)
      {
         // The address field is left unchanged, and the port editor is filled from the device's
         // InternalAddress.
         txtName.Text = device.Name;
         spinPort.EditValue = device.InternalAddress;
         txtCommunicationPassword.Text = device.CommunicationKey;
         spinCommunicationTimeout.EditValue = device.CommunicationTimeout;
      }

      public string DeviceName
      {
         get { return txtName.Text; }
      }

      public string IpAddress
      {
         get { return txtAddress.Text; }
      }

      public short IpPort
      {
         get { return spinPort.EditValue.AsShortValue(); }
      }

      public string CommunicationPassword
      {
         get { return txtCommunicationPassword.Text;}
      }

      public int CommunicationTimeout
      {
         get { return spinCommunicationTimeout.EditValue.AsIntValue(); }
      }

      public void OnTestCommand()
      {
         // When no handler is set, the call does nothing.
         EventsHandler?.OnTestCommand();
      }

      #region ILocalizableView

      public string LabelName
      {
         set { itemName.Text = value; }
      }

      public string LabelIPAddress
      {
         set { itemAddress.Text = value; }
      }

      public string LabelIPPort
      {
         set { itemPort.Text = value; }
      }

      public string LabelCommunicationPassword
      {
         set { itemCommunicationPassword.Text = value; }
      }

      public string LabelCommunicationTimeout {
         set { itemCommunicationTimeout.Text = value;}
      }

      public string GroupGeneralText
      {
         set { groupGeneral.Text = value; }
      }

      #endregion
   }
}
