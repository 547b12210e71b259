/*
 * A window for adding a directory-service virtual terminal container. It hosts one details
 * control, which the designer docks to fill the area above the OK and Cancel bar, and nearly every
 * member forwards to it. Field values and caption texts are written straight into that control,
 * and values are read back from it. The control's get-container button and OnTestCommand are
 * routed to the typed EventsHandler. SetCommandState decides which commands change the OK button
 * and passes all other commands to the base view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class DirectoryServiceVirtualTerminalContainerAddView : AddView, IDirectoryServiceVirtualTerminalContainerAddView
    {
        /// <summary>
        /// InitializeComponent must run before the subscription, because it is what creates the
        /// details control; the Id field is then hidden on that control.
        /// </summary>
        public DirectoryServiceVirtualTerminalContainerAddView()
        {
            InitializeComponent();
            directoryServiceVirtualTerminalContainerDetailsControl.ButtonGetContainerClick += ButtonGetContainerClick;
            directoryServiceVirtualTerminalContainerDetailsControl.HideIdField();
        }

        /// <summary>
        /// Routes the button click through OnGetContainer, so a click and a direct call reach the
        /// handler the same way.
        /// </summary>
        void ButtonGetContainerClick(object sender, EventArgs e)
        {
            OnGetContainer();
        }

        /// <summary>
        /// Command code 1 is ignored, and code 3 sets the OK button: it is enabled as IsEnabled
        /// decides and shown unless the state is Invisible. For example, Invisible on code 3 hides
        /// the button. Any other code goes to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    {
                        break;
                    }
                case 3:
                    {
                        btnOK.Enabled = IsEnabled(commandState);
                        btnOK.Visible = commandState != CommandState.Invisible;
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
        /// Clears only the details control and does not call the base implementation.
        /// </summary>
        public override void ClearControls()
        {
            directoryServiceVirtualTerminalContainerDetailsControl.ClearControls();
        }

        /// <summary>
        /// The base load runs first, then ParentHeight becomes 258 in place of the designer's 283,
        /// and focus moves to the get-container button.
        /// </summary>
        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            ParentHeight = 258;
            directoryServiceVirtualTerminalContainerDetailsControl.btnGetContainer.Select();
        }

        /// <summary>
        /// The container name box is the only control passed to ShowErrors alongside the validation
        /// result.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new Control[] { directoryServiceVirtualTerminalContainerDetailsControl.txtContainerName });
        }

        public void FillAccessUserGroups(IList<AccessUserGroup> groups)
        {
            directoryServiceVirtualTerminalContainerDetailsControl.FillAccessUserGroups(groups);
        }

        public void FillDomains(IList<string> domainNames)
        {
            directoryServiceVirtualTerminalContainerDetailsControl.FillDomains(domainNames);
        }

        public void FillControls(DirectoryServiceVirtualTerminalContainer directoryServiceTerminalContainer)
        {
            directoryServiceVirtualTerminalContainerDetailsControl.FillControls(directoryServiceTerminalContainer);
        }

        public string DomainName
        {
            get { return directoryServiceVirtualTerminalContainerDetailsControl.DomainName; }
        }

        /// <summary>
        /// The nullable value passes through to the details control in both directions unchanged.
        /// </summary>
        public int? AccessUserGroupID
        {
            get { return directoryServiceVirtualTerminalContainerDetailsControl.AccessUserGroupID; }
            set { directoryServiceVirtualTerminalContainerDetailsControl.AccessUserGroupID = value; }
        }

        public bool Disable
        {
            get { return directoryServiceVirtualTerminalContainerDetailsControl.Disable; }
        }

        /// <summary>
        /// Hides the base property with the typed interface. Reading it casts, so a non-null base
        /// handler of another type throws InvalidCastException.
        /// </summary>
        public new IDirectoryServiceVirtualTerminalContainerAddViewEvents EventsHandler
        {
            get { return (IDirectoryServiceVirtualTerminalContainerAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// When no handler is set, the null-conditional call does nothing.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnGetContainer()
        {
            EventsHandler?.OnGetContainer();
        }

        /// <summary>
        /// This and the text properties below are write-only and only push caption text into the
        /// details control.
        /// </summary>
        public string GroupContainerText
        {
            set { directoryServiceVirtualTerminalContainerDetailsControl.GroupContainerText = value; }
        }

        public string LabelDisable
        {
            set { directoryServiceVirtualTerminalContainerDetailsControl.LabelDisable = value; }
        }

        public string LabelContainerName
        {
            set { directoryServiceVirtualTerminalContainerDetailsControl.LabelContainerName = value; }
        }

        public string LabelDomainName
        {
            set { directoryServiceVirtualTerminalContainerDetailsControl.LabelDomainName = value; }
        }

        public string LabelDistinguishedName
        {
            set { directoryServiceVirtualTerminalContainerDetailsControl.LabelDistinguishedName = value; }
        }

        public string GroupAccessUserGroupText
        {
            set { directoryServiceVirtualTerminalContainerDetailsControl.GroupAccessUserGroupText = value; }
        }

        public string ComboBoxAccessUserGroupNullText
        {
            set { directoryServiceVirtualTerminalContainerDetailsControl.ComboBoxAccessUserGroupNullText = value; }
        }

        public string ComboBoxAccessUserGroupColumnNameCaption
        {
            set { directoryServiceVirtualTerminalContainerDetailsControl.ComboBoxAccessUserGroupColumnNameCaption = value; }
        }

        public string ComboBoxAccessUserGroupClearButtonText
        {
            set { directoryServiceVirtualTerminalContainerDetailsControl.ComboBoxAccessUserGroupClearButtonText = value; }
        }

        /// <summary>
        /// Writes to the control's LabelAccessUserGroup, a name that differs from this property's
        /// name.
        /// </summary>
        public string LabelGroupName
        {
            set { directoryServiceVirtualTerminalContainerDetailsControl.LabelAccessUserGroup = value; }
        }

        public string ButtonGetContainerText
        {
            set { directoryServiceVirtualTerminalContainerDetailsControl.ButtonGetContainerText = value; }
        }

        /// <summary>
        /// Read straight from the details control; this view never sets it.
        /// </summary>
        public byte ObjectType
        {
            get { return directoryServiceVirtualTerminalContainerDetailsControl.ObjectType; }
        }
    }
}
