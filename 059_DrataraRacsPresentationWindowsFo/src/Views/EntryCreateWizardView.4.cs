/*
 * Forms-side half of an entry-creation wizard: localized texts coming in through write-only
 * properties are copied onto paired entry and exit controls, and user actions are passed on to a
 * presenter through EventsHandler. Each On... method only forwards the call, so the view holds no
 * wizard state itself. SetStartPage picks the first wizard page from the parameter type.
 * DisposeView empties and releases the list controls, the rights lists and the wizard before the
 * base teardown runs, while Dispose frees the designer components.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views;

public partial class EntryCreateWizardView : DialogView, IEntryCreateWizardView
{
    /// <summary>
    /// The chained assignment first sets the exit control, then passes the same string to the entry
    /// control, so both credential grids always show the same caption.
    /// </summary>
    public string GridColumnCredentialNameCaption
    {
        set
        {
            _entryCheckableCredentialListControl.GridColumnCredentialNameCaption = (_exitCheckableCredentialListControl.GridColumnCredentialNameCaption = value);
        }
    }

    public string GridColumnAccessUserCaption
    {
        set
        {
            _entryCheckableCredentialListControl.GridColumnAccessUserCaption = (_exitCheckableCredentialListControl.GridColumnAccessUserCaption = value);
        }
    }

    /// <summary>
    /// The user-name caption goes to the two user lists, not the credential lists, even though the
    /// property sits beside the credential captions.
    /// </summary>
    public string GridColumnAccessUserNameCaption
    {
        set
        {
            _entryCheckableUserListControl.GridColumnUserNameCaption = (_exitCheckableUserListControl.GridColumnUserNameCaption = value);
        }
    }

    public string GridColumnAccessUserDescriptionCaption
    {
        set
        {
            _entryCheckableUserListControl.GridColumnUserDescriptionCaption = (_exitCheckableUserListControl.GridColumnUserDescriptionCaption = value);
        }
    }

    /// <summary>
    /// One string reaches all four checkable lists, credentials and users on both the entry and the
    /// exit side.
    /// </summary>
    public string ButtonCheckAllText
    {
        set
        {
            _entryCheckableCredentialListControl.ButtonCheckAllText = (_entryCheckableUserListControl.ButtonCheckAllText = value);
            _exitCheckableCredentialListControl.ButtonCheckAllText = (_exitCheckableUserListControl.ButtonCheckAllText = value);
        }
    }

    public string ButtonUncheckAllText
    {
        set
        {
            _entryCheckableCredentialListControl.ButtonUncheckAllText = (_entryCheckableUserListControl.ButtonUncheckAllText = value);
            _exitCheckableCredentialListControl.ButtonUncheckAllText = (_exitCheckableUserListControl.ButtonUncheckAllText = value);
        }
    }

    /// <summary>
    /// The text becomes the header of the wizard's navigation panel that lists the steps.
    /// </summary>
    public string LabelSteps
    {
        set
        {
            wizardControl.NavigationPanelHeaderText = value;
        }
    }

    /// <summary>
    /// The select-all and unselect-all labels apply only to the two rights checklists, not to the
    /// credential or user lists.
    /// </summary>
    public string ButtonSelectAllRightsText
    {
        set
        {
            checkedListControlEntryRights.ButtonSelectAllText = (checkedListControlExitRights.ButtonSelectAllText = value);
        }
    }

    public string ButtonUnselectAllRightsText
    {
        set
        {
            checkedListControlEntryRights.ButtonUnselectAllText = (checkedListControlExitRights.ButtonUnselectAllText = value);
        }
    }

    /// <summary>
    /// When no handler is attached, the null-conditional call drops the command silently.
    /// </summary>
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

    public void OnShowDeviceSchemaCommand()
    {
        EventsHandler?.OnShowDeviceSchemaCommand();
    }

    public void OnEntryRightsCreateModeChanged()
    {
        EventsHandler?.OnEntryRightsCreateModeChanged();
    }

    public void OnExitRightsCreateModeChanged()
    {
        EventsHandler?.OnExitRightsCreateModeChanged();
    }

    /// <summary>
    /// With no handler the result is false; otherwise the handler's answer is returned unchanged,
    /// so whether a page switch is accepted rests with the presenter.
    /// </summary>
    public bool OnStepChanging(object nextPageIndex)
    {
        return EventsHandler != null && EventsHandler.OnStepChanging(nextPageIndex);
    }

    public void OnStepChanged(object pageIndex)
    {
        EventsHandler?.OnStepChanged(pageIndex);
    }

    public void OnCreateOrUpdateRightsOptionChanged()
    {
        EventsHandler?.OnCreateOrUpdateRightsOptionChanged();
    }

    /// <summary>
    /// Clearing the lookup sets EditValue to null. A sender of any other type is ignored.
    /// </summary>
    private void GridLookUpEditClearButtonClick(object sender, ButtonPressedEventArgs e)
    {
        if (sender is GridLookUpEdit gridLookUpEdit)
        {
            gridLookUpEdit.EditValue = null;
        }
    }

    /// <summary>
    /// Only an EntryCreateWizardViewParameters instance starts the wizard on the entry-type page;
    /// null or any other parameter type starts it on the access-controller page.
    /// </summary>
    public void SetStartPage(BaseViewParameters parameters)
    {
        if (parameters != null && parameters is EntryCreateWizardViewParameters)
        {
            wizardControl.SelectedPage = wizardPageSelectEntryType;
        }
        else
        {
            wizardControl.SelectedPage = wizardPageSelectAccessController;
        }
    }

    /// <summary>
    /// Each checkable list is emptied with Clear before DisposeControl, and a null field is
    /// skipped. The wizard is released after the lists, and the base teardown runs last.
    /// </summary>
    public override void DisposeView()
    {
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

        checkedListControlEntryRights?.DisposeControl();
        checkedListControlExitRights?.DisposeControl();
        wizardControl?.DisposeControl();
        base.DisposeView();
    }

    /// <summary>
    /// Designer components are disposed only when disposing is true and the container exists; the
    /// base Dispose always runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
}
