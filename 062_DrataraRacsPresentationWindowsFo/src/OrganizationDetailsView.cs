/*
 * A DevExpress details control that shows one organization's ID, name and description. The
 * constructor builds the layout, and the Load handler then calls SetChildrenReadOnly(true) on the
 * control. FillControls copies an Organization into the editors, and the caption setters apply
 * localized text. SetCommandState handles command codes 1 and 7 itself and passes every other code
 * to the base view.
 */
using Dratara.Application.Commands;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OrganizationDetailsView : DetailsView, IOrganizationDetailsView
    {
        public OrganizationDetailsView()
        {
            InitializeComponent();
        }

        private void OrganizationDetailControlLoad(object sender, System.EventArgs e)
        {
            // This runs on Load rather than in the constructor, so it acts on the editors after
            // InitializeComponent has added them.
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            this.SetChildrenReadOnly(true);
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is consumed here; base.SetCommandState never sees it.
                case 1:
                    break;

                case 7:
                    // This hides the print button whatever commandState holds, and nothing in this
                    // class shows it again.
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IDetailsView Members

        public override void ClearControls()
        {
            // txtID is not cleared, so the last ID shown stays visible.
            this.txtName.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
        }

        public new IOrganizationDetailsViewEvents EventsHandler
        {
            // This throws InvalidCastException if the stored handler does not implement
            // IOrganizationDetailsViewEvents.
            get { return (IOrganizationDetailsViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(Organization organization)
        {
            // A null organization leaves whatever the editors already show.
            if (organization != null)
            {
                // The ID goes through the "{0}" pattern; for example, 42 displays as "42".
                txtID.Text = "{0}".FormatWith(organization.ID);
                txtName.Text = organization.Name;
                txtDescription.Text = organization.Description;
            }
        }

        public void OnTestCommand()
        {
            // With no handler assigned, this does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region IOrganizationDetailsViewLocalizableElements Members

        public string LabelName
        {
            // The chained assignment gives the caption and the customization-form text the same
            // value.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LableDescription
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
