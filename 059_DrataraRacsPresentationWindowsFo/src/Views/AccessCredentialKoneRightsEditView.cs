/*
 * Edit view that wraps one embedded access-right control and mostly forwards to it. Fill calls and
 * value getters pass straight through, localized captions are pushed into its labels and grid
 * columns, and validation errors are mapped onto its four editors. Value changes in the embedded
 * access-right lookup are relayed to the typed events handler. Command state is handled here for
 * two command codes and passed to the base view for the rest.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessCredentialKoneRightsEditView : Dratara.Presentation.WindowsForms.StandardView.Core.EditView, Dratara.Racs.Application.Views.StandardView.Common.IAccessCredentialKoneRightsEditView
    {
        public AccessCredentialKoneRightsEditView()
        {
            InitializeComponent();

            // Removing the lookup's buttons and disabling it means the user cannot change the
            // access right in this view; its value only comes from what the fill methods set.
            accessCredentialKoneAccessRightControl.lueKoneAccessRight.Properties.Buttons.Clear();
            accessCredentialKoneAccessRightControl.lueKoneAccessRight.Enabled = false;

            // Subscribing after InitializeComponent is required because the embedded control and
            // its lookup only exist once that call has run.
            accessCredentialKoneAccessRightControl.lueKoneAccessRight.EditValueChanged += OnKoneAccessRightChanged;
            btnCancel.AllowFocus = false;
        }

        private void OnKoneAccessRightChanged(object sender, System.EventArgs e)
        {
            OnKoneAccessRightChanged();
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Code 1 returns without reaching the base view, so the base never reacts to it. Code
            // 2218 drives the OK button. Every other code falls through to the base
            // implementation.
            switch (command.CommandCode)
            {
                case 1:
                    return;
                case 2218:
                    {
                        // Enabled only for CommandState.Enabled and visible unless Hidden, so any
                        // other state leaves the button shown but greyed out.
                        btnOK.Enabled = (commandState == Dratara.Application.Commands.CommandState.Enabled);
                        btnOK.Visible = (commandState != Dratara.Application.Commands.CommandState.Hidden);
                        return;
                    }
                default:
                    break;
            }
            base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Does not call the base implementation; only the embedded control's editors are cleared.
        /// </summary>
        public override void ClearControls()
        {
            accessCredentialKoneAccessRightControl.ClearControls();
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // The four editors passed here are the only controls that validation errors can be
            // shown against; errors for anything else have no editor listed.
            ShowErrors(
                validationResult,
                accessCredentialKoneAccessRightControl.lueKoneAccessRight,
                accessCredentialKoneAccessRightControl.lueKoneTimeZone,
                accessCredentialKoneAccessRightControl.edtValidTo,
                accessCredentialKoneAccessRightControl.edtValidFrom);
        }

        #region IAccessCredentialKoneRightsEditView Members

        /// <summary>
        /// Hides the base property with a typed view of the same stored handler. The getter's cast
        /// throws InvalidCastException if a handler of another type was stored through the base
        /// property.
        /// </summary>
        public new Dratara.Racs.Application.Views.StandardView.Common.IAccessCredentialKoneRightsEditViewEvents EventsHandler
        {
            get { return (Dratara.Racs.Application.Views.StandardView.Common.IAccessCredentialKoneRightsEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(Dratara.Racs.Domain.MainModule.Entities.AccessCredentialKoneAccessRights credentialKoneAccessRight)
        {
            accessCredentialKoneAccessRightControl.FillControls(credentialKoneAccessRight);
        }

        public void FillKoneAccessRights(System.Collections.Generic.List<Dratara.Racs.Domain.MainModule.Entities.KoneAccessRights> koneAccessRightses)
        {
            accessCredentialKoneAccessRightControl.FillKoneAccessRights(koneAccessRightses);
        }

        public void FillKoneTimeZones(System.Collections.Generic.List<Dratara.Racs.Domain.MainModule.Entities.KoneTimeZone> koneTimeZones)
        {
            accessCredentialKoneAccessRightControl.FillKoneTimeZones(koneTimeZones);
        }

        public void FillKoneRightTypes(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> koneRightTypes)
        {
            accessCredentialKoneAccessRightControl.FillKoneRightTypes(koneRightTypes);
        }

        /// <summary>
        /// Unlike the other value properties this one is a non-nullable int, so callers cannot tell
        /// "no selection" from a null.
        /// </summary>
        public int KoneAccessRightID
        {
            get { return accessCredentialKoneAccessRightControl.KoneAccessRightID; }
        }

        public int? KoneTimeZoneID
        {
            get { return accessCredentialKoneAccessRightControl.KoneTimeZoneID; }
        }

        public System.DateTime? ValidFrom
        {
            get { return accessCredentialKoneAccessRightControl.ValidFrom; }
        }

        public System.DateTime? ValidTo
        {
            get { return accessCredentialKoneAccessRightControl.ValidTo; }
        }

        /// <summary>
        /// Change notifications that arrive before a handler is assigned are silently dropped.
        /// </summary>
        public void OnKoneAccessRightChanged()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnKoneAccessRightChanged();
            }
        }

        #endregion

        #region IAccessCredentialKoneRightsEditViewLocalizableElements Members

        /// <summary>
        /// The localizable members are write-only; each value goes straight into the embedded
        /// control and cannot be read back from this view.
        /// </summary>
        public string GridColumnKoneRightTypeCaption
        {
            set { accessCredentialKoneAccessRightControl.GridColumnKoneRightTypeCaption = value; }
        }

        public string GridColumnNameCaption
        {
            set { accessCredentialKoneAccessRightControl.GridColumnNameCaption = value; }
        }

        public string GridColumnKoneNameCaption
        {
            set { accessCredentialKoneAccessRightControl.GridColumnKoneNameCaption = value; }
        }

        public string GridColumnKoneIdCaption
        {
            set { accessCredentialKoneAccessRightControl.GridColumnKoneIDCaption = value; }
        }

        public string LabelKoneAccessRight
        {
            set { accessCredentialKoneAccessRightControl.LabelKoneAccessRight = value; }
        }

        public string LabelValidFrom
        {
            set { accessCredentialKoneAccessRightControl.LabelValidFrom = value; }
        }

        public string LabelValidTo
        {
            set { accessCredentialKoneAccessRightControl.LabelValidTo = value; }
        }

        public string LabelKoneTimeZone
        {
            set { accessCredentialKoneAccessRightControl.LabelKoneTimeZone = value; }
        }

        public string NullText
        {
            set { accessCredentialKoneAccessRightControl.NullText = value; }
        }

        /// <summary>
        /// Unlike the other setters, this one does not store the text; it passes it to
        /// CreateClearToolTip, which builds the tooltip on the embedded control.
        /// </summary>
        public string ButtonClearTooltipText 
        {
            set { accessCredentialKoneAccessRightControl.CreateClearToolTip(value); }
        }

        #endregion
    }
}
