/*
 * Monitor view for fire protection system inputs. The presenter loads input states, alarms and
 * state types, then keeps the grid current through separate add, update and remove calls for
 * inputs. It also drives alarm confirmation, command buttons, the context menu, event log
 * filtering, reports, and saving or restoring the grid layout.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFireProtectionSystemInputsMonitorView : IView, IFireProtectionSystemInputsMonitorViewLocalizableElements
    {
        new IFireProtectionSystemInputsMonitorViewEvents EventsHandler { get; set; }
        void ShowValidatingErrors(ValidationResult validationResult);
        void ClearValidatingErrors();
        void FillRacsCommandState(IList<KeyValuePair<int, bool>> racsCommandStates);
        void FillInputStates(IList<FireProtectionSystemInput> inputs);
        /// <summary>
        /// Keyed by input ID, holding the newest unconfirmed alarm for each input.
        /// </summary>
        void FillInputAlarms(IDictionary<int, Alarm> newestNotConfirmedAlarmsByInputId);
        void FillInputTypeStates(IList<ListItem> inputStates);
        void AddNewInputStates(IList<FireProtectionSystemInput> inputStates);
        void UpdateInputStatesOnView(IList<FireProtectionSystemInput> updatedInputStates);
        void RemoveInputStatesByInputsIds(IList<int> deletedInputIds);
        void MoveCursorForInputId(int inputId);
        void SaveInfoAboutOperatorPermissionToConfirmForFurtherUse(bool canOperatorConfirm);
        void RefreshConfirmButtonAsync();
        void IsVisibleFpsButtonCommands(bool visible);
        void RefreshCommandsButton(IList<VirtualControllerCommandDefinition> commands);
        void SetAlarmForInput(Alarm newInputAlarm);
        void RemoveAlarmForInput(int inputId);
        /// <summary>
        /// The confirm-alarm menu item takes a visible-and-enabled state, while the CCTV preview
        /// item is switched only by a bool.
        /// </summary>
        void ShowContextMenu(IList<VirtualControllerCommandDefinition> commands, bool shouldShowCctvPreviewContextMenuElement, VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement);
        int SelectedInputId { get; }
        Alarm AlarmToConfirm { get; }
        bool CursorOnLatestChange { get; set; }
        /// <summary>
        /// Write-only: the view receives the IDs of the inputs that have a video link.
        /// </summary>
        IList<int> IdsOfInputsForWhichVideoLinkExists { set; }

        IList<EventLogFilter> FilterControlDataSource { get; set; }
        /// <summary>
        /// Write-only list of inputs set as the grid's data source.
        /// </summary>
        List<FireProtectionSystemInput> DataSource { set; }

        EventLogFilter SelectedFilter { get; set; }
        void FilterData();

        List<int> SelectedFilterItems { get; set; }
        void InitSelectFilterItems();
        void RefreshFilter();
        void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText);
        void SetSaveLayoutButtonEnabled(bool enable);
        void SetRestoreLayoutButtonEnabled(bool enable);
        /// <summary>
        /// GetListLayout and RestoreListLayout pass the grid layout as a byte array.
        /// </summary>
        byte[] GetListLayout();
        void RestoreListLayout(byte[] layout);
        void ReInitColumns();
    }
}
