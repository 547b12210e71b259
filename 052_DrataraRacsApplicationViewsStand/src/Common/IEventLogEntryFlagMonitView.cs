/*
 * Edit view for an existing flag, loaded from the flag entity; the comment and reminder date
 * getters return the edited values.
 */
using System;
using Dratara.Domain.EventLog.Entities;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryFlagMonitView : IEditView, IEventLogEntryFlagMonitViewLocalizableElements
    {
        new IEventLogEntryFlagMonitViewEvents EventsHandler { get; set; }
        void FillControls(EventLogEntryFlag entryFlag);
        string Comment { get; }
        DateTime ReminderDate { get; }
    }
}
