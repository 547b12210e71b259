using System;
using System.Windows.Forms;

using Dratara.Presentation.Utils.Helpers;
using Dratara.Domain.Common.Entities;

using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Zajednicki prikaz detalja podataka o VirtualTerminal-u.
    /// </summary>
	public partial class HireVirtualTerminalDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.DetailsView, IHireVirtualTerminalDetailsView
	{
        /// <summary>
        /// Default konstruktor.
        /// </summary>
		public HireVirtualTerminalDetailsView()
		{
			// InitializeComponent must run first: it creates HireVirtualTerminalDetailsControl,
			// which the next two calls would otherwise hit as null.
			InitializeComponent();

		    HireVirtualTerminalDetailsControl.MakeHorizontal();
		    HireVirtualTerminalDetailsControl.ClearComboBoxesButtons();
		}

        /// <summary>
        /// Metoda se poziva prilikom ucitavanja forme.
        /// </summary>
        /// <param name="sender">Objekat koji je izazvao dogadjaj.</param>
        /// <param name="e">Parametri dogadjaja.</param>
        private void HireVirtualTerminalDetailControlLoad(object sender, EventArgs e)
        {
            // Runs on each Load. The device lookup does not depend on this, since FillControls
            // makes it read-only by itself.
            SetControlsEditMode();
        }

        /// <summary>
        /// Metoda sva polja kontrole postavlja u read only mod.
        /// </summary>
        private void SetControlsEditMode()
        {
            // The view itself is passed as the root, so the scope covers the details control
            // hosted inside it.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #region Set command state

        /// <summary>
        /// Postavlja stanje komande.
        /// </summary>
        /// <param name="command">Komanda.</param>
        /// <param name="commandState">Stanje koje treba postaviti.</param>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
		{
			// Codes 1 and 7 are kept from the base handler; every other code gets the default
			// treatment.
			switch (command.CommandCode)
			{
				// Code 1 is swallowed: commandState is ignored and the base never sees it.
				case 1:
					break;
				// Code 7 ignores commandState and always hides btnPrint; a later enabled state
				// will not bring the button back through this method.
				case 7:
					DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
			HireVirtualTerminalDetailsControl.ClearControls();
        }


        #endregion

        #region Events

        /// <summary>
        /// Property za pristup objektu koji implementira interfejs IHireVirtualTerminalDetailsViewEvents. 
        /// </summary>
        public IHireVirtualTerminalDetailsViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base holds a handler of another type; a
            // null handler comes back as null.
            get { return (IHireVirtualTerminalDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Popunjava kontrole prosledjenim vrednostima. Postavlja Read-Only mod kontrolama.
        /// </summary>
        /// <param name="hireVirtualTerminal">Podaci o VirtualTerminal-u.</param>
        public void FillControls(HireVirtualTerminal hireVirtualTerminal)
        {
            // The device settings below must follow the shared fill so they are the last ones
            // applied to lueDevice.
            HireVirtualTerminalDetailsControl.FillControls(hireVirtualTerminal);

            // With EditValue null the lookup shows NullText, so the device name appears without
            // any device list being loaded. A null terminal throws here at the latest.
            HireVirtualTerminalDetailsControl.lueDevice.EditValue = null;
            HireVirtualTerminalDetailsControl.lueDevice.Properties.NullText = hireVirtualTerminal.DeviceName;
            HireVirtualTerminalDetailsControl.lueDevice.Properties.ReadOnly = true;
            // Hiding the text editor stops the name from being typed over or selected as text.
            HireVirtualTerminalDetailsControl.lueDevice.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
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

        #endregion
    }
}
