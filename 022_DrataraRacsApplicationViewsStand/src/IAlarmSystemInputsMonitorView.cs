/*
 * Defines the monitor view for alarm system inputs. The presenter loads the input states, the
 * newest unconfirmed alarm per input and the input type states. It then keeps the grid current by
 * adding, updating and removing inputs by id and by setting or clearing an input's alarm. It also
 * drives validation messages, a filter bar over EventLogFilter items, command buttons and a
 * context menu built from VirtualControllerCommandDefinition lists, a report, and saving or
 * restoring the grid layout as bytes.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemInputsMonitorView : IView, ICommandSource, IAlarmSystemInputsMonitorViewLocalizableElements
    {
        new IAlarmSystemInputsMonitorViewEvents EventsHandler { get; set; }

        void ShowValidatingErrors(ValidationResult validationResult);
        void ClearValidatingErrors();

        /// <summary>
        /// Each pair maps an integer key to a boolean state.
        /// </summary>
        void FillRacsCommandState(IList<KeyValuePair<int, bool>> racsCommandStates);
        void FillInputStates(IList<AlarmSystemInput> inputs);
        /// <summary>
        /// The dictionary is keyed by input id, so it can hold at most one alarm per input.
        /// </summary>
        void FillInputAlarms(IDictionary<int, Alarm> newestNotConfirmedAlarmsByInputId);
        void FillInputTypeStates(IList<ListItem> inputStates);
        void AddNewInputStates(IList<AlarmSystemInput> inputStates);
        void UpdateInputStatesOnView(IList<AlarmSystemInput> updatedInputStates);
        /// <summary>
        /// Removes rows by input id, the same key the other incremental updates and
        /// RemoveAlarmForInput use.
        /// </summary>
        void RemoveInputStatesByInputsIds(IList<int> deletedInputIds);
        void MoveCursorForInputId(int inputId);
        void SaveInfoAboutOperatorPermissionToConfirmForFurtherUse(bool canOperatorConfirm);
        void RefreshConfirmButtonAsync();
        void RefreshCommandsButton(IList<VirtualControllerCommandDefinition> commands);
        void SetAlarmForInput(Alarm newInputAlarm);
        void RemoveAlarmForInput(int inputId);
        /// <summary>
        /// The menu gets the commands to list, a flag for the CCTV preview item, and a combined
        /// visible-and-enabled state for the confirm alarm item.
        /// </summary>
        void ShowContextMenu(IList<VirtualControllerCommandDefinition> commands, bool shouldShowCctvPreviewContextMenuElement, VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement);

        int SelectedInputId { get; }
        Alarm AlarmToConfirm { get; }
        bool CursorOnLatestChange { get; set; }
        /// <summary>
        /// This property is set-only, so the presenter supplies the input ids that have a video
        /// link and cannot read them back from the view.
        /// </summary>
        IList<int> IdsOfInputsForWhichVideoLinkExists { set; }
        IList<EventLogFilter> FilterControlDataSource { get; set; }
        List<AlarmSystemInput> DataSource { set; }
        EventLogFilter SelectedFilter { get; set; }
        void FilterData();
        List<int> SelectedFilterItems { get; set; }
        void InitSelectFilterItems();
        void RefreshFilter();
        void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText);
        void SetSaveLayoutButtonEnabled(bool enable);
        void SetRestoreLayoutButtonEnabled(bool enable);
        void ReInitColumns();
        /// <summary>
        /// GetListLayout and RestoreListLayout exchange the grid layout as a byte array, which the
        /// interface leaves opaque.
        /// </summary>
        byte[] GetListLayout();
        void RestoreListLayout(byte[] layout);
    }
}
