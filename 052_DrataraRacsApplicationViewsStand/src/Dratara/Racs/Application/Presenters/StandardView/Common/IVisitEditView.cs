/*
 * Contract for the visit edit dialog. The presenter fills it from a Visit and its
 * AccessUserVisitor, supplies the status choices, and can gray out or clear the controls. It can
 * also lock the start or end date-time inputs and focus the first editable control. Afterwards it
 * reads back the entered start date, end date and status.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IVisitEditView : IEditView, IDialog, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IVisitEditViewLocalizableElements
    {
        IVisitEditViewEvents EventsHandler { get; set; }

        void FillControls(Visit visit, AccessUserVisitor accessUserVisitor);
        void FillStatuses(IList<ListItem> statuses);
        void MakeAllControlsGrayedOut();
        void MakeReadonlyStartDateTimeControls();
        void MakeReadonlyEndDateTimeControls();
        void ClearAllControls();
        void SetFirstNonReadonlyControlAsActive();
        /// <summary>
        /// The dates are nullable, so an empty date input can be told apart from a chosen value.
        /// </summary>
        DateTime? StartDate { get; }
        DateTime? EndDate { get; }
        byte Status { get; }
    }
}
