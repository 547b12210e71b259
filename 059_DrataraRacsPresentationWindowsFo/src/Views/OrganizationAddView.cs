/*
 * Builds a DevExpress layout with one name box and one description memo on an add form. The
 * presenter can fill them, clear them, read them back and have validation errors shown on them.
 * The test command is passed on to the typed events handler.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The form that creates an organization from a name and a description (the organization edit form's fields,
    /// without the identifier a new organization does not have yet).
    /// </summary>
    public class OrganizationAddView : AddView, IOrganizationAddView
    {
        private readonly LayoutControl _layoutControl;
        private readonly TextEdit txtName;
        private readonly MemoEdit txtDescription;
        private readonly LayoutControlItem _itemName;
        private readonly LayoutControlItem _itemDescription;

        public OrganizationAddView()
        {
            // Each Tag holds the name of the organization property its editor holds.
            txtName = new TextEdit { Name = "txtName", Tag = "Name" };
            txtDescription = new MemoEdit { Name = "txtDescription", Tag = "Description" };
            _layoutControl = new LayoutControl { Name = "layoutControlOrganization", Dock = DockStyle.Fill };
            _layoutControl.Controls.Add(txtName);
            _layoutControl.Controls.Add(txtDescription);
            _itemName = new LayoutControlItem { Name = "itemName", Control = txtName, Text = "Name:" };
            _itemDescription = new LayoutControlItem { Name = "itemDescription", Control = txtDescription, Text = "Description:" };
            // The root group shows no border or title, so only the two labelled rows appear.
            _layoutControl.Root = new LayoutControlGroup { Name = "layoutControlGroupOrganization", GroupBordersVisible = false, TextVisible = false };
            _layoutControl.Root.Items.AddRange(new BaseLayoutItem[] { _itemName, _itemDescription });
            Controls.Add(_layoutControl);
            // Windows Forms docks controls in reverse z-order, so bringing this to the front makes
            // the fill-docked layout take only the space any other docked controls leave.
            _layoutControl.BringToFront();
            Size = new System.Drawing.Size(400, 140);
        }

        public new IOrganizationAddViewEvents EventsHandler
        {
            get { return (IOrganizationAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public string ObjectName
        {
            get { return txtName.Text; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public string LabelName
        {
            // Replaces the default "Name:" caption, for instance with localized text.
            set { _itemName.Text = value; }
        }

        public string LableDescription
        {
            set { _itemDescription.Text = value; }
        }

        /// <summary>
        /// Prefills both editors from an existing organization.
        /// </summary>
        public void SetDefaultValues(Organization organization)
        {
            txtName.Text = organization.Name;
            txtDescription.Text = organization.Description;
        }

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Both editors are passed so that errors can be shown on either field.
            ShowErrors(validationResult, txtName, txtDescription);
        }

        public void OnTestCommand()
        {
            // With no handler set, the command does nothing.
            EventsHandler?.OnTestCommand();
        }
    }
}
