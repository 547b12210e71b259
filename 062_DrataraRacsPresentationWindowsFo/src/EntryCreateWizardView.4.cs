/*
 * Part of a wizard dialog view. Write-only text properties push one string to several child
 * controls at once, and the public On... methods forward UI commands to the assigned
 * EventsHandler. The view makes no wizard decisions itself: whatever EventsHandler is attached
 * decides each command and step change. When no handler is attached, the commands do nothing.
 * Cleanup runs in two stages: DisposeView clears and disposes the custom list and wizard controls,
 * then Dispose(bool) releases the components container.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Presentation.WindowsForms.Core;
    using Dratara.Racs.Domain.Cards;
    using Dratara.Racs.Domain.Devices;
    using Dratara.Racs.Domain.MainModule;
    using Dratara.Racs.Domain.Users;

    using Extensions;
    using Presenters.Controllers;
    using Presenters.Controllers.Common;
    using Presentation.WindowsForms.Common.Controls.Grids;
    using Presentation.WindowsForms.Common.RepositoryHelpers;
    using Presentation.WindowsForms.Common.Views;

    public partial class EntryCreateWizardView : DialogView, IEntryCreateWizardView, IEntryCreateWizardViewEvents
    {
        public string ButtonCheckAllText
        {
            set
            {
                // Chained assignment evaluates right to left and yields the assigned value, so all
                // four checkable lists (entry and exit, credentials and users) get the same
                // caption.
                _entryCheckableCredentialListControl.ButtonCheckAllText =
                    _entryCheckableUserListControl.ButtonCheckAllText =
                        _exitCheckableCredentialListControl.ButtonCheckAllText =
                            _exitCheckableUserListControl.ButtonCheckAllText = value;
            }
        }

        public string ButtonUncheckAllText
        {
            set
            {
                // Same chaining as the check-all caption, so the four lists always show matching
                // uncheck-all text.
                _entryCheckableCredentialListControl.ButtonUncheckAllText =
                    _entryCheckableUserListControl.ButtonUncheckAllText =
                        _exitCheckableCredentialListControl.ButtonUncheckAllText =
                            _exitCheckableUserListControl.ButtonUncheckAllText = value;
            }
        }

        public string LabelSteps
        {
            set
            {
                // The steps label is not a separate control; it becomes the header of the wizard's
                // navigation panel.
                wizardControl.NavigationPanelHeaderText = value;
            }
        }

        public string ButtonSelectAllRightsText
        {
            set
            {
                // Entry and exit rights lists share one select-all caption.
                checkedListControlEntryRights.ButtonSelectAllText =
                checkedListControlExitRights.ButtonSelectAllText = value;
            }
        }

        public string ButtonUnselectAllRightsText
        {
            set
            {
                // Entry and exit rights lists share one unselect-all caption.
                checkedListControlEntryRights.ButtonUnselectAllText =
                checkedListControlExitRights.ButtonUnselectAllText = value;
            }
        }

        public void OnNextCommand()
        {
            EventsHandler?.OnNextCommand();
        }

        public void OnPrevCommand()
        {
            EventsHandler?.OnPrevCommand();
        }

        public void OnCancelCommand()
        {
            EventsHandler?.OnCancelCommand();
        }

        public void OnSendConfigurationCommand()
        {
            EventsHandler?.OnSendConfigurationCommand();
        }

        public void OnNetworkChanged()
        {
            EventsHandler?.OnNetworkChanged();
        }

        public void OnUseDeviceTemplateOptionChanged()
        {
            EventsHandler?.OnUseDeviceTemplateOptionChanged();
        }

        public void OnSelectedDeviceChanged()
        {
            EventsHandler?.OnSelectedDeviceChanged();
        }

        public void OnShowDeviceSchematCommand()
        {
            EventsHandler?.OnShowDeviceSchematCommand();
        }

        public void OnEntryRightsCreateModeChanged()
        {
            EventsHandler?.OnEntryRightsCreateModeChanged();
        }

        public void OnExitRightsCreateModeChanged()
        {
            EventsHandler?.OnExitRightsCreateModeChanged();
        }

        public bool OnStepChanging(object nextPageIndex)
        {
            // The null-conditional call yields a nullable bool. Comparing it with true turns a
            // missing handler into false. The result is true only when a handler exists and
            // returns true.
            return EventsHandler?.OnStepChanging(nextPageIndex) == true;
        }

        public void OnStepChanged(object pageIndex)
        {
            // With no handler attached, the step change notification is dropped.
            EventsHandler?.OnStepChanged(pageIndex);
        }

        public void OnCreateOrUpdateRightsOptionChanged()
        {
            EventsHandler?.OnCreateOrUpdateRightsOptionChanged();
        }

        private void GridLookUpEditClearButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The as cast gives null for any sender that is not a GridLookUpEdit, so the handler
            // quietly ignores other controls. One handler can therefore serve every lookup wired
            // to it.
            var gridLookUpEdit = sender as GridLookUpEdit;
            if (gridLookUpEdit != null)
            {
                // A null EditValue removes the current selection from the lookup.
                gridLookUpEdit.EditValue = null;
            }
        }

        public override void DisposeView()
        {
            // Each list is emptied before it is disposed. The null checks skip lists that were
            // never created.
            if (_entryCheckableCredentialListControl != null)
            {
                _entryCheckableCredentialListControl.Clear();
                _entryCheckableCredentialListControl.DisposeControl();
            }

            if (_exitCheckableCredentialListControl != null)
            {
                _exitCheckableCredentialListControl.Clear();
                _exitCheckableCredentialListControl.DisposeControl();
            }

            if (_entryCheckableUserListControl != null)
            {
                _entryCheckableUserListControl.Clear();
                _entryCheckableUserListControl.DisposeControl();
            }

            if (_exitCheckableUserListControl != null)
            {
                _exitCheckableUserListControl.Clear();
                _exitCheckableUserListControl.DisposeControl();
            }

            // The rights lists and the wizard are disposed without clearing first.
            // Null-conditional calls skip any control that is null.
            checkedListControlEntryRights?.DisposeControl();
            checkedListControlExitRights?.DisposeControl();
            wizardControl?.DisposeControl();

            // The base cleanup runs last, after every child control handled here.
            base.DisposeView();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on the explicit disposing path, not when
            // disposing is false. A null container is skipped.
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
