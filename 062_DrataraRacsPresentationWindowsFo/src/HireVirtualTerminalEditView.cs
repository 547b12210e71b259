using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;

using Dratara.Application.Commands;

using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Prikaz za dodavanje i izmenu VirtualTerminal-a.
    /// </summary>
	public partial class HireVirtualTerminalEditView : Dratara.Presentation.WindowsForms.StandardView.Core.EditView, IHireVirtualTerminalEditView
	{
        /// <summary>
        /// Default konstruktor.
        /// </summary>
		public HireVirtualTerminalEditView()
		{
			// InitializeComponent must run first so lueDevice exists before the handler is
			// attached.
			InitializeComponent();

            HireVirtualTerminalDetailsControl.lueDevice.EditValueChanged += LueDeviceObjectEditValueChanged;
        }

        /// <summary>
        /// Metoda predstavlja dogadjaj nad LookupEdit-om za select Device objekta.
        /// </summary>
        /// <param name="sender">Control koji izaziva dogadjaj.</param>
        /// <param name="e">Parametri dogadjaja.</param>
        private void LueDeviceObjectEditValueChanged(object sender, EventArgs e)
        {
        }

		#region Set command state

        /// <summary>
        /// Postavlja stanje komande.
        /// </summary>
        /// <param name="command">Komanda.</param>
        /// <param name="commandState">Stanje koje treba postaviti.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is swallowed and code 4 gets extra handling; every other code goes to the
            // base unchanged.
            switch (command.CommandCode)
            {
                // Code 1 never reaches the base handler, so its commandState has no effect in this
                // view.
                case 1:
                    break;
                // The base runs first, then txtID follows the same state: the ID field is enabled
                // only while command 4 is enabled.
                case 4:
                    base.SetCommandState(command, commandState);
                    this.HireVirtualTerminalDetailsControl.txtID.Enabled = this.IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

		#endregion

		#region Clear controls

		/// <summary>
		/// Ciste se kontrole.
		/// </summary>
		public override void ClearControls()
		{
			// Clearing is left wholly to the shared control, as in the detail view.
			HireVirtualTerminalDetailsControl.ClearControls();
		}

		#endregion

		#region Validation

        /// <summary>
        /// Prikazuje greske koje su se pojavile prilikom validacije forme.
        /// </summary>
        /// <param name="validationResult">Rezultat validacije.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			// Only name, description and device are listed, so errors on the timeouts or the auto
			// options have no control of their own to mark.
			ShowErrors(validationResult, new Control[]
				{
					HireVirtualTerminalDetailsControl.txtName,
					HireVirtualTerminalDetailsControl.txtDescription,
                    HireVirtualTerminalDetailsControl.lueDevice
				});
		}

		#endregion

		#region Events

        /// <summary>
        /// Property za pristup objektu koji implementira interfejs IHireVirtualTerminalEditViewEvents. 
        /// </summary>
		public IHireVirtualTerminalEditViewEvents EventsHandler
		{
			// The cast throws InvalidCastException if the base holds a handler of another type; a
			// null handler comes back as null.
			get { return (IHireVirtualTerminalEditViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		#endregion

		#region Methods

        /// <summary>
        /// Popunjava kontrole prosledjenim vrednostima.
        /// </summary>
        /// <param name="hireVirtualTerminal">Podaci o VirtualTerminal-u.</param>
        public void SetDefaultValues(HireVirtualTerminal hireVirtualTerminal)
		{
			// Defaults for a new terminal take the same fill path as an existing terminal; this
			// method and FillControls do the same thing.
			HireVirtualTerminalDetailsControl.FillControls(hireVirtualTerminal);
        }

        /// <summary>
        /// Popunjava kontrole prosledjenim vrednostima.
        /// </summary>
        /// <param name="hireVirtualTerminal">Podaci o VirtualTerminal-u.</param>
        public void FillControls(HireVirtualTerminal hireVirtualTerminal)
        {
            HireVirtualTerminalDetailsControl.FillControls(hireVirtualTerminal);
        }

        /// <summary>
        /// Popunjava listu device-a.
        /// </summary>
        public void FillDevices(IList<Device> devices)
        {
            // Supplies the choices for lueDevice; the detail view never calls this and shows the
            // device name as NullText instead.
            HireVirtualTerminalDetailsControl.FillDevices(devices);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Ime virtual terminal-a.
        /// </summary>
        public string HireVirtualTerminalName
        {
            get { return HireVirtualTerminalDetailsControl.ObjectName; }
        }

        /// <summary>
        /// Identifikator device-a.
        /// </summary>
        public int? DeviceID
        {
            // Nullable, unlike the timeouts: callers must handle no device being chosen.
            get { return HireVirtualTerminalDetailsControl.DeviceID; }
        }
        /// <summary>
        /// Asset read timeout.
        /// </summary>
        public int AssetReadTimeout
        {
            get { return HireVirtualTerminalDetailsControl.AssetReadTimeout; }
        }


        /// <summary>
        /// User authorization timeout.
        /// </summary>
        public int UserAuthorizationTimeout
        {
            get { return HireVirtualTerminalDetailsControl.UserAuthorizationTimeout; }
        }


        /// <summary>
        /// Auto hire on user identified.
        /// </summary>
        public bool AutoHireOnUserIdentified
        {
            get { return HireVirtualTerminalDetailsControl.AutoHireOnUserIdentified; }
        }

        /// <summary>
        /// Auto return on asset identified.
        /// </summary>
        public bool AutoReturnOnAssetIdentified
        {
            get { return HireVirtualTerminalDetailsControl.AutoReturnOnAssetIdentified; }
        }

        /// <summary>
        /// Opis virtual terminal-a.
        /// </summary>
        public string Description
        {
            get { return HireVirtualTerminalDetailsControl.Description; }
        }

        /// <summary>
        /// Prosledjuje komandu za test virtual terminal-a.
        /// </summary>
        public void OnTestCommand()
        {
            // With no handler set, the test command is dropped silently.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Localization

        /// <summary>
        /// Labela name.
        /// </summary>
        public string LabelName
        {
            set { HireVirtualTerminalDetailsControl.LabelName = value; }
        }

        /// <summary>
        /// Labela device.
        /// </summary>
        public string LabelDevice
        {
            set { HireVirtualTerminalDetailsControl.LabelDevice = value; }
        }

        /// <summary>
        /// Labela description.
        /// </summary>
        public string LabelDescription
        {
            set { HireVirtualTerminalDetailsControl.LabelDescription = value; }
        }

        /// <summary>
        /// Labela device null text.
        /// </summary>
        public string LabelDeviceNullText
        {
            set { HireVirtualTerminalDetailsControl.LabelDeviceNullText = value; }
        }

        /// <summary>
        /// Etiketa asset read timeout.
        /// </summary>
        public string LabelAssetReadTimeout
        {
            set { HireVirtualTerminalDetailsControl.LabelAssetReadTimeout = value; }
        }


        /// <summary>
        /// Labela user authorization timeout.
        /// </summary>
        public string LabelUserAuthorizationTimeout
        {
            set { HireVirtualTerminalDetailsControl.LabelUserAuthorizationTimeout = value; }
        }


        /// <summary>
        /// Labela auto hire on user identified.
        /// </summary>
        public string LabelAutoHireOnUserIdentified
        {
            set { HireVirtualTerminalDetailsControl.LabelAutoHireOnUserIdentified = value; }
        }

        /// <summary>
        /// Labela auto return on asset identified.
        /// </summary>
        public string LabelAutoReturnOnAssetIdentified
        {
            set { HireVirtualTerminalDetailsControl.LabelAutoReturnOnAssetIdentified = value; }
        }

        /// <summary>
        /// Naslov grupe General.
        /// </summary>
        public string GroupGeneralText
        {
            set { HireVirtualTerminalDetailsControl.GroupGeneralText = value; }
        }

        /// <summary>
        /// Naslov grupe Configuration.
        /// </summary>
        public string GroupConfigurationText
        {
            set { HireVirtualTerminalDetailsControl.GroupConfigurationText = value; }
        }

        /// <summary>
        /// Labela za clear dugme.
        /// </summary>
        public string LueDeviceObjectClearButtonText
        {
            set { HireVirtualTerminalDetailsControl.LueDeviceObjectClearButtonText = value; }
        }

        /// <summary>
        /// Labela caption za kolonu opisa.
        /// </summary>
        public string GridColumnDescriptionCaption
        {
            set { HireVirtualTerminalDetailsControl.GridColumnDescriptionCaption = value; }
        }

        /// <summary>
        /// Labela caption za kolonu adrese.
        /// </summary>
        public string GridColumnAddressCaption
        {
            set { HireVirtualTerminalDetailsControl.GridColumAddressCaption = value; }
        }

        /// <summary>
        /// Labela caption za kolonu device-a.
        /// </summary>
        public string GridColumnDeviceCaption
        {
            set { HireVirtualTerminalDetailsControl.GridColumnDeviceCaption = value; }
        }

        #endregion
    }
}
