/*
 * Contract for the dialog that edits a visit's planned dates. It is filled from a Visit and its
 * AccessUserVisitor, can be grayed out or cleared, and returns nullable planned start and end
 * dates. Its EventsHandler is typed as IVisitEditViewEvents.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IVisitPlannedEndEditView : IEditView, IDialog, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IVisitPlannedEndEditViewLocalizableElements
    {
        IVisitEditViewEvents EventsHandler { get; set; }

        void FillControls(Visit visit, AccessUserVisitor accessUserVisitor);
        void MakeAllControlsGrayedOut();
        void ClearAllControls();
        DateTime? PlannedStartDate { get; }
        DateTime? PlannedEndDate { get; }
    }
}
