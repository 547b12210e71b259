/*
 * Edit view for one fire protection system object. The inherited EditView provides the OK/Cancel
 * bar, error label and command handling, while this part fills, clears and reads back the name and
 * description editors and keeps the ID and FPS identification fields read-only. A presenter passes
 * an entity to FillControls, reads ObjectName and Description back, and pushes localized captions
 * through the setter-only label properties.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout.Customization;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Data.Validation;
using Command = Dratara.Application.Commands.CommandCodes;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class FireProtectionSystemObjectEditView : EditView, IFireProtectionSystemObjectEditView, IFireProtectionSystemObjectEditViewEvents
    {
        /// <summary>
        /// Hides the base property with a typed view; the getter casts the stored handler, so a
        /// base handler that does not implement this interface throws on read, while null passes
        /// through.
        /// </summary>
        new public IFireProtectionSystemObjectEditViewEvents EventsHandler
        {
            get => (IFireProtectionSystemObjectEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Both values are the live editor text, returned untrimmed.
        /// </summary>
        public string ObjectName => txtName.Text;
        public string Description => txtDescription.Text;

        public FireProtectionSystemObjectEditView()
            : base()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Insert returns without calling the base, so the base gets no state change for that
        /// command.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case Command.Insert:
                    {
                        break;
                    }

                case Command.Edit:
                    {
                        // The three read-only flags are set after the base call, so whatever the
                        // base call changed, these fields end up non-editable.
                        base.SetCommandState(command, commandState);
                        this.txtID.Properties.ReadOnly = true;
                        this.txtFireProtectionSystemID.Properties.ReadOnly = true;
                        this.txtFireProtectionSystemName.Properties.ReadOnly = true;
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
        /// Only hides the layout item by setting its visibility to Never; the selector control
        /// itself stays in place.
        /// </summary>
        public void AttendanceZoneSelectorDispose()
        {
            this.itemAttendanceZone.Visibility= DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        } 

        #region IFireProtectionSystemObjectEditView Members

        #region IFireProtectionSystemObjectEditView Members

        /// <summary>
        /// The attendance zone selector is not reset here.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtFireProtectionSystemID.Text = string.Empty;
            txtFireProtectionSystemName.Text = string.Empty;
        }

        /// <summary>
        /// The argument must be non-null; the numeric ID is shown via ToString, and the FPS fields
        /// are copied as given.
        /// </summary>
        public virtual void FillControls(FireProtectionSystemObject fireProtectionSystemObject)
        {
            txtID.Text = fireProtectionSystemObject.ID.ToString();
            txtName.Text = fireProtectionSystemObject.Name;
            txtDescription.Text = fireProtectionSystemObject.Description;
            txtFireProtectionSystemID.Text = fireProtectionSystemObject.FpsObjectID;
            txtFireProtectionSystemName.Text = fireProtectionSystemObject.FpsObjectName;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Validation errors are shown only against the name and description editors.
            ShowErrors(validationResult, new Control[] { txtName, txtDescription });
        }

        #endregion

        #endregion

        public void OnTestCommand()
        {
            // With no handler assigned, the call does nothing.
            EventsHandler?.OnTestCommand();
        }


        #region IFireProtectionSystemObjectEditViewLocalizableElements Members

        public string GroupGeneralText { set => groupGeneralParameters.Text = value; }
        /// <summary>
        /// Unlike the other labels, this one also updates the customization form caption.
        /// </summary>
        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }
        public string LabelDescription { set => itemDescription.Text = value; }

        public string GroupFpsParametersText { set => groupFpsParameters.Text = value; }
        public string LabelFireProtectionSystemName { set => itemFireProtectionSystemName.Text = value; }
        public string LabelFireProtectionSystemID { set => itemFireProtectionSystemID.Text = value; }
        public string LabelAttendanceZone { set => itemAttendanceZone.Text = value; }


        #endregion
    }
}
