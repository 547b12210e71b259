/*
 * A dialog for picking the format an event log export is written in. FillView lists the formats
 * the server's export factory knows, preselects the first one (null when there are none) and shows
 * its description. Each later change of selection updates the description. Save stores the
 * selection in SelectedFormat and returns Ok, or null when nothing is selected. Validation errors
 * are not displayed.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Export.EventLog;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Chooses the format an event log export is written in: the formats the export factory knows,
    /// with the description of the one selected; OK closes with that format in SelectedFormat.
    /// </summary>
    [ViewPresenter]
    public class EventLogExportViewPresenter : DialogViewPresenter<IEventLogExportView>, IEventLogExportViewEvents
    {
        public EventLogExportViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.EventLog;

        /// <summary>The format chosen, once the dialog closed with OK.</summary>
        public EventLogExportFormat SelectedFormat { get; private set; }

        protected override bool FillView()
        {
            var formats = Services.GetService<IServerProxy>().GetService<IEventLogExportFactory>().KnowFormats;
            DialogView.FillEventLogExport(formats);
            // OnFormatChanged is called directly after preselecting, so the description matches
            // the first format from the moment the dialog opens.
            DialogView.SelectedFormat = formats.FirstOrDefault();
            OnFormatChanged();
            return true;
        }

        public void OnFormatChanged()
        {
            // With no format selected, null is passed on as the description.
            DialogView.FillDescription(DialogView.SelectedFormat?.Description);
        }

        public void OnOKCommand()
        {
            // Maps the view's OKCommand event onto the base's OnOkCommand.
            OnOkCommand();
        }

        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
        }

        protected override object Save()
        {
            SelectedFormat = DialogView.SelectedFormat;
            // Returns null instead of Ok when no format is selected, as happens when the factory
            // knows no formats.
            return SelectedFormat == null ? null : SuccessDialogResult;
        }

        protected override object SuccessDialogResult => StandardDialogResult.Ok;

        protected override object ErrorDialogResult => StandardDialogResult.Error;

        protected override string SavingErrorText => StandardErrorMessages.GettingDataErrorText;
    }
}
