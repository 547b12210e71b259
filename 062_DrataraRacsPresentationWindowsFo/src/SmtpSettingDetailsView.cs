/*
 * Shows one SMTP setting read-only in a details view by hosting an SmtpSettingDetailsControl and
 * passing data, clearing, captions and the test command on to it. On load every child control is
 * made read-only. SetCommandState changes how some toolbar commands are applied before the base
 * view sees them. The events handler is stored in the base view and only recast here, so the base
 * and this view share the same handler object.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class SmtpSettingDetailsView : DetailsView, ISmtpSettingDetailsView
    {
        #region Public constructor

        public SmtpSettingDetailsView()
        {
            InitializeComponent();
            // The context menu is added to components, so the container created in
            // InitializeComponent disposes it with the view; components is null until
            // InitializeComponent has run.
            System.Windows.Forms.ContextMenu contextMenu = new System.Windows.Forms.ContextMenu();
            components.Add(contextMenu);
        }

        #endregion

        #region Private events

        private void SmtpSettingDetailControlLoad(object sender, System.EventArgs e)
        { 
            // Runs from the Load event wired in InitializeComponent, so the read-only state is
            // applied after the child controls exist.
            SetControlsEditMode();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// This sets the children of the view read-only
        /// </summary>
        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildsReadOnly(this, true);            
        }


        public override void SetCommandState(
            ICommand command,
            CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.Edit:
                    base.SetCommandState(command, commandState);
                    // After the base applies the Edit state, the ID field stays enabled but
                    // read-only, so it looks active yet cannot be changed.
                    smtpSettingDetailsControl1.txtID.Enabled = true;
                    smtpSettingDetailsControl1.txtID.Properties.ReadOnly = true;
                    break;

                case CommandCodes.Print:
                    // Print never reaches the base: the print button is hidden whatever
                    // commandState says.
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;

                case CommandCodes.Delete:
                    // Delete is ignored here, so the base never applies a state for it.
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region Public methods

        public override void ClearControls()
        {
            smtpSettingDetailsControl1.ClearControls();
        }

        public new ISmtpSettingDetailsViewEvents EventsHandler
        {
            // The cast throws InvalidCastException when the stored handler doesn't implement
            // ISmtpSettingDetailsViewEvents; a null handler casts to null.
            get => (ISmtpSettingDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = (IDetailsViewEvents)value;
        }

        public void FillControls(
            SmtpSetting smtpSetting)
        {
            smtpSettingDetailsControl1.FillControls(smtpSetting);
        }

        public void OnTestCommand()
        {
            // With no handler set, the call does nothing.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region Locale elements

        /// <summary>
        /// Each label setter only passes the text to the hosted control; this view keeps no copy.
        /// </summary>
        public string LabelGroupGeneral { set => smtpSettingDetailsControl1.LabelGroupGeneral = value; }
        public string LabelName { set => smtpSettingDetailsControl1.LabelName = value; }
        public string LabelAddress { set => smtpSettingDetailsControl1.LabelAddress = value; }
        public string LabelUserName { set => smtpSettingDetailsControl1.LabelUserName = value; }
        public string LabelPassword { set => smtpSettingDetailsControl1.LabelPassword = value; }
        public string LabelPort { set => smtpSettingDetailsControl1.LabelPort = value; }
        public string LabelSslActive { set => smtpSettingDetailsControl1.LabelSslActive = value; }

        #endregion
    }
}
