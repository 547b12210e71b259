/*
 * Describes an export dialog. The view is filled with the available EventLogExportFormat values
 * and with a description string. SelectedFormat both reads and sets the chosen format, and
 * EventsHandler receives the dialog's callbacks.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Export.EventLog;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogExportView : IDialog, IEventLogExportViewLocalizableElements
    {
        IEventLogExportViewEvents EventsHandler { get; set; }
        void FillEventLogExport(IList<EventLogExportFormat> formats);
        void FillDescription(string description);
        EventLogExportFormat SelectedFormat { get; set; }
    }
}
