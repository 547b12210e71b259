/*
 * A form for adding an access user group. It collects the name, the parent group, the description,
 * an optional port template and port master group, and a ZSRK court code. The events handler
 * drives the form through the interface methods: it fills the parent lookup and the port lists,
 * sets the caption texts, and reveals the port and ZSRK groups. The designer hides both of those
 * groups until ShowPortControl or ShowZsrkGroup sets their visibility to Always. The entered
 * values are read back through the read-only properties, and the port values come from the
 * embedded port control.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserGroupAddView : AddView, IAccessUserGroupAddView
    {
        public AccessUserGroupAddView()
        {
            InitializeComponent();
        }

        #region Implementation of IAccessUserGroupAddView

        /// <summary>
        /// Index 1 is the Undo button the designer adds after the Combo button at index 0. Clicking
        /// it clears the parent, so the editor shows its null text and the group becomes a root.
        /// </summary>
        private void LueParentPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if(e.Button.Index == 1)
            {
                lueParent.EditValue = null;
            }
        }

        /// <summary>
        /// Commands with code 1 are dropped here, so their state stays as it was; every other
        /// command code goes through to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if(command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Only the entered values are reset, including the port control's selections. Captions,
        /// group visibility and the parent lookup's data source stay as they are, so the same form
        /// can be reused.
        /// </summary>
        public override void ClearControls()
        {
            txtGroupName.Text = string.Empty;
            lueParent.EditValue = null;
            txtDescription.Text = string.Empty;
            txtZsrkCourtCode.Text = string.Empty;
            portControl.Clear();
        }

        /// <summary>
        /// Only the name and description editors are passed to ShowErrors, so the parent, ZSRK and
        /// port fields get no per-control error mark from this call.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, txtGroupName, txtDescription);
        }

        /// <summary>
        /// This typed property hides the base one. Reading it casts the stored handler, so a
        /// handler of another type set through the base property throws InvalidCastException here.
        /// </summary>
        public new IAccessUserGroupAddViewEvents EventsHandler
        {
            get
            {
                return (IAccessUserGroupAddViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(AccessUserGroup[] groups)
        {
            lueParent.Properties.DataSource = groups;
        }

        /// <summary>
        /// The ZSRK code and the port selections are left untouched. A null ParentID leaves the
        /// parent empty, which shows the root null text.
        /// </summary>
        public void SetDefaultValues(AccessUserGroup accessUserGroup)
        {
            txtGroupName.Text = accessUserGroup.Name;
            lueParent.EditValue = accessUserGroup.ParentID;
            txtDescription.Text = accessUserGroup.Description;
        }

        /// <summary>
        /// The lookup's value member is ID, so groupId must be the ID of one of the groups passed
        /// to FillControls.
        /// </summary>
        public void SetParentGroup(int groupId)
        {
            lueParent.EditValue = groupId;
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

        public void FillName(string defaultName)
        {
            txtGroupName.Text = defaultName;
        }

        public string GroupName
        {
            get
            {
                return txtGroupName.Text;
            }
        }

        public int? ParentId
        {
            get
            {
                // The editor's value is the ID column of the chosen group, or null after a clear
                // or the root button.
                return ConversionHelper.AsNullableIntValue(lueParent.EditValue);
            }
        }

        public string Description
        {
            get
            {
                return txtDescription.Text;
            }
        }

        public int? PortTemplateId
        {
            get
            {
                return portControl.PortTemplateId;
            }
        }

        public int? PortMasterGroupId
        {
            get
            {
                return portControl.PortMasterGroupId;
            }
        }

        public string ZsrkCourtCode
        {
            get
            {
                return txtZsrkCourtCode.Text;
            }
        }

        public void OnTestCommand()
        {
            // Without an assigned handler the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        public string LabelName
        {
            set
            {
                // The caption and the customization-form text are set together so they always
                // match.
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }

        public string LabelParent
        {
            set
            {
                itemParent.Text = itemParent.CustomizationFormText = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string NullText
        {
            set
            {
                // One value sets the null text of both the parent lookup and the port control's
                // template lookup.
                lueParent.Properties.NullText = portControl.PortTemplateNullText = value;
            }
        }

        public string PortMasterGroupNullText
        {
            set
            {
                portControl.PortMasterGroupNullText = value;
            }
        }

        public string LabelPortTemplate
        {
            set
            {
                portControl.LabelPortTemplate = value;
            }
        }

        public string LabelPortMasterGroup
        {
            set
            {
                portControl.LabelPortMasterGroup = value;
            }
        }

        public string GroupPortText
        {
            set
            {
                portControlGroup.Text = portControlGroup.CustomizationFormText = value;
            }
        }

        public string GroupZsrkText
        {
            set
            {
                groupZsrk.Text = value;
            }
        }

        public string LabelParentSetAsRootButtonText
        {
            set
            {
                var superToolTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = value;

                // The tooltip is applied only when the designer's second button exists; with fewer
                // buttons the value is ignored.
                if(lueParent.Properties.Buttons.Count > 1)
                {
                    lueParent.Properties.Buttons[1].SuperTip.Setup(superToolTipSetupArgs);
                }
            }
        }

        public string LabelZsrkCourtCode
        {
            set
            {
                itemZsrkCourtCode.Text = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        public string ComboBoxParentColumnNameCaption
        {
            set
            {
                // Column 1 is the Name column that the lookup displays; column 0 holds the ID.
                // With fewer than two columns the caption is ignored.
                if(lueParent.Properties.Columns.Count > 1)
                {
                    lueParent.Properties.Columns[1].Caption = value;
                }
            }
        }
        #endregion
    }
}
