/*
 * Form for flagging an entry: FillControls receives only the entry id, and the getters return the
 * comment and the reminder date.
 */
using System;
using Dratara.Domain.EventLog.Entities;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryFlagAddView : IAddView, IEventLogEntryFlagAddViewLocalizableElements
    {
        new IEventLogEntryFlagAddViewEvents EventsHandler { get; set; }
        void FillControls(int entryId);
        string Comment { get; }
        DateTime ReminderDate { get; }
    }
}
