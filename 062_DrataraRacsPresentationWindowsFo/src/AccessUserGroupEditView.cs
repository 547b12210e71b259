/*
 * Edit view for an access user group: FillControls loads a group and its candidate parents into
 * the editors, and read-only properties hand the edited values back. The parent lookup's data
 * source comes from GetGroups, which filters the stored group list to groups marked
 * AvailableForOrganization, unless LockGroupSelection has set the lock flag, in which case every
 * group is listed. The port and ZSRK sections are hidden by the designer and appear only after
 * ShowPortControl or ShowZsrkGroup is called. The localizable setters push caption text into
 * layout items, lookup null texts, a column caption and a button tooltip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserGroupEditView : EditView, IAccessUserGroupEditView, IAccessUserGroupEditViewEvents
    {
        #region private fields
        /// <summary>
        /// Set only by LockGroupSelection. It makes GetGroups return the unfiltered list and keeps
        /// lueParent read-only when command code 4 resets editor states.
        /// </summary>
        private bool _disabledGroupSelction;
        private List<AccessUserGroup> _groups;
        #endregion

        #region constructor
        public AccessUserGroupEditView()
        {
            InitializeComponent();
        }
        #endregion

        #region private methods
        /// <summary>
        /// Index 1 is the Delete button added second in the designer. Clearing EditValue makes the
        /// lookup show its null text, meaning the group has no parent.
        /// </summary>
        private void LueParentPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                lueParent.EditValue = null;
            }
        }
        #endregion

        #region IAccessUserGroupEditView
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is ignored entirely, so the base state handling is skipped for
                // it.
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);
                    // These two lines run after the base call, so they override whatever it set.
                    // The ID never becomes editable, and the parent lookup stays locked once
                    // LockGroupSelection has run.
                    txtID.Properties.ReadOnly = true;
                    lueParent.Properties.ReadOnly = _disabledGroupSelction;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtGroupName.Text = string.Empty;
            lueParent.EditValue = null;
            txtDescription.Text = string.Empty;
            portControl.Clear();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, txtGroupName, txtDescription);
        }
        
        public new IAccessUserGroupEditViewEvents EventsHandler
        {
            set => base.EventsHandler = value;
            get => (IAccessUserGroupEditViewEvents) base.EventsHandler;
        }

        public void FillControls(AccessUserGroup accessUserGroup, AccessUserGroup[] groups)
        {
            // A null group leaves every editor and _groups unchanged. For a non-null group, groups
            // must not be null because ToList is called on it.
            if (accessUserGroup != null)
            {
                // _groups must be stored before GetGroups builds the lookup source. The source is
                // assigned before EditValue so the ParentID has rows to match against.
                _groups = groups.ToList();
                txtID.Text = @"{0}".FormatWith(accessUserGroup.ID);
                lueParent.Properties.DataSource = GetGroups();
                lueParent.EditValue = accessUserGroup.ParentID;
                txtGroupName.Text = accessUserGroup.Name;
                txtDescription.Text = accessUserGroup.Description;
                txtZsrkCourtCode.Text = accessUserGroup.ZsrkCourtCode;

                portControl.luePortMasterGroup.EditValue = accessUserGroup.PortMasterGroupID;
                portControl.luePortTemplate.EditValue = accessUserGroup.PortTemplateID;
            }
        }
        public void ShowPortControl()
        {
            portControlGroup.Visibility=LayoutVisibility.Always;
        }
        public void FillPortTemplates(IList<PortTemplate> portTemplates)
        {
            portControl.FillTemplates(portTemplates);
        }
        public void FillPortMasterGroups(IList<PortMasterGroup> portMasterGroups)
        {
            portControl.FillMasterGroups(portMasterGroups);
        }
        public void LockGroupSelection()
        {
            lueParent.Properties.ReadOnly = true;
            // Hides both the Combo button (index 0) and the Delete button (index 1), so the parent
            // can be neither changed nor cleared.
            lueParent.Properties.Buttons[0].Visible = false;
            lueParent.Properties.Buttons[1].Visible = false;
            _disabledGroupSelction = true;
            // Rebinds the lookup so it lists all stored groups instead of the filtered set.
            lueParent.Properties.DataSource = GetGroups();
        }
        private List<AccessUserGroup> GetGroups()
        {
            // Example: with group A available and group B not, the unlocked view lists [A] and the
            // locked view lists [A, B]. A locked view can therefore still display a parent that
            // the filter would drop.
            if(_disabledGroupSelction)
                return _groups;
            else
                return _groups.Where(e => e.AvailableForOrganization).ToList();
        }

        public void MatchViewHeightToDefaultValueEditMode()
        {
            // Shrinks the host by a fixed 100 pixels. Each call shrinks it again, and Parent must
            // be non-null.
            Parent.Height -= 100;
        }

        public string GroupName => txtGroupName.Text;

        /// <summary>
        /// EditValue becomes null after the Delete button or ClearControls, which gives a null
        /// ParentId.
        /// </summary>
        public int? ParentId => lueParent.EditValue.AsNullableIntValue();

        public string Description => txtDescription.Text;

        public int? PortTemplateId => portControl.PortTemplateId;

        public int? PortMasterGroupId => portControl.PortMasterGroupId;

        public string ZsrkCourtCode => txtZsrkCourtCode.Text;

        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }

        public void ShowZsrkGroup()
        {
            groupZsrk.Visibility = LayoutVisibility.Always;
        }
        #endregion

        #region IAccessUserGroupEditViewLocalizableElements

        public string LabelName
        {
            set => itemName.Text = itemName.CustomizationFormText = value;
        }

        public string LabelParent
        {
            set => itemParent.Text = itemParent.CustomizationFormText = value;
        }

        public string LabelDescription
        {
            set => itemDescription.Text = itemDescription.CustomizationFormText = value;
        }

        public string NullText
        {
            // A single value sets the null text of both the parent lookup and the port template
            // lookup.
            set => lueParent.Properties.NullText = portControl.PortTemplateNullText = value;
        }

        public string PortMasterGroupNullText
        {
            set => portControl.PortMasterGroupNullText = value;
        }

        public string LabelPortTemplate
        {
            set => portControl.LabelPortTemplate = value;
        }

        public string LabelPortMasterGroup
        {
            set => portControl.LabelPortMasterGroup = value;
        }

        public string GroupPortText
        {
            set => portControlGroup.Text = portControlGroup.CustomizationFormText = value;
        }

        public string LabelZsrkCourtCode
        {
            set => itemZsrkCourtCode.Text = value;
        }
        
        public string GroupZsrkText
        {
            set => groupZsrk.Text = value;
        }
        
        public string LabelParentSetAsRootButtonText
        {
            set
            {
                var args = new SuperToolTipSetupArgs();
                args.Title.Text = value;
                // The tooltip belongs to the Delete button at index 1. The count check prevents an
                // index error if fewer buttons exist.
                if (lueParent.Properties.Buttons.Count > 1)
                {
                    lueParent.Properties.Buttons[1].SuperTip.Setup(args);
                }
            }
        }

        public string GroupGeneralText
        {
            set => groupGeneral.Text = groupGeneral.CustomizationFormText = value;
        }

        public string ComboBoxParentColumnNameCaption
        {
            set
            {
                // Column 1 is the DisplayName column, captioned "Name" in the designer.
                if (lueParent.Properties.Columns.Count > 1)
                {
                    lueParent.Properties.Columns[1].Caption = value;
                }
            }
        }

        #endregion
    }
}
