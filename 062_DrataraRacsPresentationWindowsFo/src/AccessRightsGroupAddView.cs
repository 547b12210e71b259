/*
 * Backs a form for entering an access rights group's name and description on top of AddView.
 * SetDefaultValues fills the two editors from an AccessRightsGroup, GroupName and Description read
 * them back, and ClearControls empties them. The events handler is stored in the base view and
 * cast back to the group-specific interface on read. The label setters localize the captions.
 */
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessRightsGroupAddView : AddView, IAccessRightGroupAddView
    {
        public AccessRightsGroupAddView()
        {
            InitializeComponent();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands whose CommandCode is 1 are ignored here, so the base view never changes
            // their state.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override void ClearControls()
        {
            txtGroupName.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // In the designer these editors carry the Tags "Name" and "Description".
            this.ShowErrors(validationResult, new Control[] { txtGroupName, txtDescription });
        }

        #region IAccessRightGroupAddView Members

        public new IAccessRightGroupAddViewEvents EventsHandler
        {
            get
            {
                // A null handler passes through, but a stored handler of another type throws
                // InvalidCastException.
                return (IAccessRightGroupAddViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void SetDefaultValues(AccessRightsGroup accessDoorGroup)
        {
            // A null group throws NullReferenceException.
            txtGroupName.Text = accessDoorGroup.Name;
            txtDescription.Text = accessDoorGroup.Description;
        }

        public string GroupName
        {
            get
            {
                return this.txtGroupName.Text;
            }
        }

        public string Description
        {
            get
            {
                return this.txtDescription.Text;
            }
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            this.EventsHandler?.OnTestCommand();
        }

        #endregion

        #region IAccessRightGroupLocalizableElements Members

        public string LabelName
        {
            // The chained assignment gives the caption and the customization form the same text.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        #endregion
    }
}
