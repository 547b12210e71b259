/*
 * Form for clearing the event log. The getters give the cutoff time and the keep-alarms, shrink
 * and backup options, and the Add methods append info, error and trace lines to a progress area
 * that ShowProgress and ClearProgress control.
 */
using Dratara.Application.Views.StandardView.Core;
using System;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryClearView : IEditView, IEventLogEntryClearViewLocalizableElements
    {
        new IEventLogEntryClearViewEvents EventsHandler { get; set; }
        DateTime ToDateTime { get; }
        bool KeepAlarmEvents { get; }
        bool ShrinkDatabase { get; }
        bool CreateDatabaseBackup { get; }
        void ShowProgress();
        void AddInfo(string message);
        void AddError(string message);
        void AddTrace(string message);
        void ClearProgress();
    }
}
