using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using DevExpress.XtraEditors;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Cctv uređaj kanal preset tura v forma - forma za prikaz i rad sa tursko kretanje kamere sa memorisanim položajima
    /// </summary>
    public partial class CctvDeviceChannelPresetTourEditView : EditView, ICctvDeviceChannelPresetTourEditView
    {
        /// <summary>
        /// Konstruktor 
        /// </summary>
        public CctvDeviceChannelPresetTourEditView()
        {
            InitializeComponent();
        }

        #region Overrides

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // For command code 4, the base state is applied first and the device tour name box
                // is then forced back to read-only, so that flag is the final state.
                case 4:
                    base.SetCommandState(command, commandState);
                    txtCctvDeviceChannelPresetTourName.Properties.ReadOnly = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            txtCctvDeviceChannelPresetTourName.Text = string.Empty;
            txtName.Text = string.Empty;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the name and description editors are passed, so errors can be highlighted only
            // on those two.
            ShowErrors(validationResult, new Control[] { txtName, txtDescription });
        }

        #endregion
        #region ICctvDeviceChannelPresetTourEditView members

        public ICctvDeviceChannelPresetTourEditViewEvents EventsHandler
        {
            // The cast throws if the base handler holds an object that does not implement
            // ICctvDeviceChannelPresetTourEditViewEvents.
            get { return (ICctvDeviceChannelPresetTourEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        /// <summary>
        /// Naziv preset ture kamere na uređaju
        /// </summary>
        public string ChannelPresetTourName
        {
            // Returns the operator-edited name from txtName, not the read-only device tour name in
            // txtCctvDeviceChannelPresetTourName.
            get { return txtName.Text; }
        }
        /// <summary>
        /// Opis preset ture kamere
        /// </summary>
        public string Description
        {
            get { return txtDescription.Text; }
        }
        /// <summary>
        /// Popunjavanje kontrola
        /// </summary>
        /// <param name="cctvDeviceChannelPresetTour">Izabrani Preset tura kamere - vrednosti za prikaz</param>
        public void FillControls(CctvDeviceChannelPresetTour cctvDeviceChannelPresetTour)
        {
            // A null tour throws here, before any control is filled.
            txtName.Text = cctvDeviceChannelPresetTour.Name;
            // The read-only box shows the device tour name, while txtName above gets the editable
            // display name.
            txtCctvDeviceChannelPresetTourName.Text = cctvDeviceChannelPresetTour.PresetTourName;
            txtDescription.Text = cctvDeviceChannelPresetTour.Description;
        }
        /// <summary>
        /// Labela za unošenje Naziv preset ture kamere na uređaju
        /// </summary>
        public string LabelName
        {
            set
            {
                // The caption is copied to CustomizationFormText so the layout customization form
                // shows the same localized text.
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }
        /// <summary>
        /// Labela za unošenje opisa preset ture kamere
        /// </summary>
        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string LabelCctvDeviceChannelPresetTourName
        {
            set
            {
                itemCctvDeviceChannelPresetTourName.Text = this.itemCctvDeviceChannelPresetTourName.CustomizationFormText = value;
            }
        }
        /// <summary>
        /// Tekst na grupi za prikaz (poziciono)
        /// </summary>
        public string GroupGeneralText
        {
            set
            {
                this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value;
            }
        }
        #endregion
    }
}
