/*
 * Shows an access user group read-only. FillControls copies the group's ID, name, parent,
 * description and court code into the designer-built editors and passes the group to the embedded
 * port control. FillPortTemplates and FillPortMasterGroups hand their lookup lists straight to
 * that control. The port and ZSRK layout groups start hidden and appear only after ShowPortControl
 * or ShowZsrkGroup is called. The localization setters push captions and null texts into layout
 * items and the port control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserGroupDetailsView : DetailsView, IAccessUserGroupDetailsView
    {
        public AccessUserGroupDetailsView()
        {
            InitializeComponent();

            // The port control is locked here in the constructor, before the view-wide read-only
            // pass that runs on Load.
            portControl.MakeReadOnly();
        }

        private void AccessUserGroupDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }
        
        private void SetControlsEditMode()
        {
            // Passing true marks every child of this view read-only, so the view only displays
            // data.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }
        
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is swallowed: the base state handling is skipped entirely.
                case 1:
                    break;

                case 7:
                    // Code 7 hides the print button whatever commandState says, and the base
                    // handler is not called.
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // txtID and lueParents are left untouched, so the previous ID and parent stay visible
            // until the next FillControls.
            txtGroupName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtZsrkCourtCode.Text = string.Empty;
            portControl.Clear();
        }

        public IAccessUserGroupDetailsViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the stored handler does not implement
            // IAccessUserGroupDetailsViewEvents.
            get { return (IAccessUserGroupDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessUserGroup accessUserGroup, IList<AccessUserGroup> groups)
        {
            // A null group leaves all controls as they were; it does not clear them.
            if (accessUserGroup != null)
            {
                txtID.Text = "{0}".FormatWith(accessUserGroup.ID);
                // The data source is set before EditValue so that ParentID can be matched against
                // the ID value member and shown by Name; a null ParentID shows NullText.
                lueParents.Properties.DataSource = groups;
                lueParents.EditValue = accessUserGroup.ParentID;
                txtGroupName.Text = accessUserGroup.Name;
                txtDescription.Text = accessUserGroup.Description;

                portControl.FillControls(accessUserGroup);

                txtZsrkCourtCode.Text = accessUserGroup.ZsrkCourtCode;
            }
        }

        public void FillPortTemplates(IList<PortTemplate> portTemplates)
        {
            portControl.FillTemplates(portTemplates);
        }
       
        public void ShowPortControl()
        {
            portControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        
        public void ShowZsrkGroup()
        {
            groupZsrk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public void FillPortMasterGroups(IList<PortMasterGroup> portMasterGroups)
        {
            portControl.FillMasterGroups(portMasterGroups);
        }
        

        public void OnTestCommand()
        {
            // If no handler is set, the command does nothing.
            EventsHandler?.OnTestCommand();
        }

        #region Localization

        public string LabelName
        {
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelParent
        {
            set { itemParent.Text = itemParent.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string NullText
        {
            // One string sets both the parent lookup's null text and the port template null text.
            set { lueParents.Properties.NullText = portControl.PortTemplateNullText = value; }
        }

        public string PortMasterGroupNullText
        {
            set { portControl.PortMasterGroupNullText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string LabelPortTemplate
        {
            set { portControl.LabelPortTemplate = value; }
        }

        public string LabelPortMasterGroup
        {
            set { portControl.LabelPortMasterGroup = value; }
        }

        public string LabelZsrkCourtCode
        {
            // Only Text is set here, unlike the other label setters, which also set
            // CustomizationFormText.
            set { itemZsrkCourtCode.Text = value; }
        }

        public string GroupPortText
        {
            set { portControlGroup.Text = portControlGroup.CustomizationFormText = value; }
        }

        public string GroupZsrkText
        {
            set { groupZsrk.Text = value; }
        }
        #endregion
    }
}
