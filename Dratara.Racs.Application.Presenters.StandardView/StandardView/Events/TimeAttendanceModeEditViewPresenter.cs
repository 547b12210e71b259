/*
 * Edits a time attendance mode. GetEntity reads the mode, FillControls shows it with its choice
 * lists, ReadControls writes the dialog back into the entity, and UpdateEntity sends the original
 * and modified modes to the service. When the base detects another operator's change, it opens the
 * concurrency dialog made by CreateOptimisticConcurrencyViewPresenter, whose overwrite makes the
 * same service update with clientWins true.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Edits a time attendance mode; a change made meanwhile by another operator opens the concurrency dialog.</summary>
    [ViewPresenter]
    public class TimeAttendanceModeEditViewPresenter : EntityEditViewPresenter<ITimeAttendanceModeEditView, TimeAttendanceMode>,
        ITimeAttendanceModeEditViewEvents
    {
        public TimeAttendanceModeEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TimeAttendanceMode;

        /// <summary>
        /// Looked up through the server proxy on each use, with no reference held between calls.
        /// </summary>
        private ITimeAttendanceModeProxyService ModeService
        {
            get { return Services.GetService<IServerProxy>().GetService<ITimeAttendanceModeProxyService>(); }
        }

        protected override TimeAttendanceMode GetEntity(int id)
        {
            return ModeService.GetById(id);
        }

        protected override void FillControls(TimeAttendanceMode entity)
        {
            // The choice lists go in before the mode, so the controls have items to select.
            DialogView.FillStatuses(TimeAttendanceModeLists.Statuses);
            DialogView.FillTypes(TimeAttendanceModeLists.Types);
            DialogView.FillKeypadShortcutValues(TimeAttendanceModeLists.KeypadShortcutValues);
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// Every field is overwritten from the dialog, whatever the entity held before.
        /// </summary>
        protected override void ReadControls(TimeAttendanceMode entity)
        {
            entity.Code = DialogView.Code;
            entity.Name = DialogView.TimeAttendanceModeName;
            // the lists and look-ups show a mode by its display name
            entity.DisplayName = entity.Name;
            entity.DisplayLcdMessage = DialogView.LcdMessage;
            entity.KeypadShortcut = DialogView.KeypadShortcut;
            entity.Status = DialogView.Status;
            entity.Color = DialogView.Color;
            entity.Type = DialogView.Type;
        }

        /// <summary>
        /// Passes clientWins through to the service unchanged. The concurrency dialog's overwrite
        /// calls the same update with clientWins set to true.
        /// </summary>
        protected override void UpdateEntity(TimeAttendanceMode original, TimeAttendanceMode modified, bool clientWins)
        {
            ModeService.Update(original, modified, clientWins);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            // The concurrency dialog gets this dialog's services and run parameters.
            return new TimeAttendanceModeOptimisticConcurrencyViewPresenter(Services, ViewRunParameters);
        }
    }
}
