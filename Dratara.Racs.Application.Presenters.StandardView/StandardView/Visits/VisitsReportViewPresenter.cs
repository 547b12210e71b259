/*
 * Runs the visits report. OnLoaded fills the criteria lists and sets today's planned dates.
 * OnRefresh then rebuilds the rows from the report builder and recomputes which commands the
 * focused row enables. Some commands open an edit dialog and refresh only when it succeeds. Others
 * reread the stored visit, change a clone, stamp the updater and store it with clientWins false.
 * Every path that changes data ends in OnRefresh, which keeps the grid and the buttons in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Report;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The visits report, which the main window opens: the stored visits the criteria select (today's planned ones at
    /// first), a row a visit, refreshed when the criteria change; its commands edit the focused visit, change its
    /// planned end (while planned or started), cancel it (while planned) or end it now (while started), print and export
    /// the rows (into the operator's documents folder). Layouts and top menu settings are stored nowhere: their commands
    /// do nothing.
    /// </summary>
    [ViewPresenter]
    public class VisitsReportViewPresenter : BaseViewPresenter<IVisitsReportView>, IVisitsReportViewEvents
    {
        public VisitsReportViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.AccessUserVisitor; }
        }

        private IVisitsReportView Report
        {
            get { return View as IVisitsReportView; }
        }

        private IVisitProxyService Visits
        {
            get { return this.DataService<IVisitProxyService>(); }
        }

        /// <summary>
        /// Turns every value of an enum into a list item whose ID and Value hold its integer value.
        /// For example, a member of value 3 gives ID 3 and Value "3".
        /// </summary>
        private static IList<ListItem> ItemsOf<T>() where T : Enum
        {
            return Enum.GetValues(typeof(T)).Cast<T>()
                .Select(v => new ListItem { ID = Convert.ToInt32(v), Name = v.GetName(), Value = Convert.ToInt32(v).ToString() }).ToList();
        }

        public override void OnLoaded()
        {
            Report.FillStatuses(ItemsOf<VisitStatus>());
            Report.FillDateTypes(ItemsOf<VisitDateType>());
            Report.FillGroups(this.DataService<IAccessUserGroupProxyService>().GetAll().ToList());
            Report.FillCompanies(this.DataService<IUniversalDictionaryItemProxyService>().GetByType((short)UniversalDictionaryItemType.VisitorCompany));
            // The first view shows today's planned visits: the date type is Planned and both
            // bounds are today at midnight. These criteria are set before the first refresh reads
            // them back from the view.
            Report.FillReportCriteriaControls(new VisitsReportCriteria { DateType = VisitDateType.Planned, StartDate = DateTime.Today, EndDate = DateTime.Today });
            OnRefresh();
        }

        public void OnRefresh()
        {
            Report.FillControls(this.DataService<IVisitsReportBuilder>().Build(Report.GetVisitsReportCriteria()));
            // The rows were replaced, so the focused row may have changed, and the buttons are
            // recomputed from it.
            OnFocusedRowChanged();
        }

        public void OnReportCriteriaChanged()
        {
            OnRefresh();
        }

        private VisitReportViewData FocusedVisit
        {
            // The grid's filter row is not a visit, so it counts as no focus and disables every
            // visit command.
            get { return Report.IsFocusedRowFilterRow() ? null : Report.GetFocusedVisitReportViewData(); }
        }

        public void OnFocusedRowChanged()
        {
            // A null status means no visit is focused, and null equals no value. So the edit
            // button is on for any visit, cancel only for Planned, end only for Started, and
            // planned end for either of those two.
            var status = (VisitStatus?)FocusedVisit?.Status;
            Report.SetEditVisitButtonEnabled(status != null);
            Report.SetCancelVisitButtonEnabled(status == VisitStatus.Planned);
            Report.SetEndVisitButtonEnabled(status == VisitStatus.Started);
            Report.SetChangePlannedEndVisitButtonEnabled(status == VisitStatus.Planned || status == VisitStatus.Started);
        }

        private void ShowDialog<T>(VisitReportViewData visit) where T : class, IBaseViewPresenter
        {
            // The result starts as Canceled and is read as soon as ShowDialog returns. A dialog
            // that never calls back, or calls back with anything other than an
            // EditViewDialogResult, therefore leaves the report unrefreshed.
            var result = EditViewDialogResult.Canceled;
            // The dialog's presenter gets the visit ID both as its run parameter and as the Id of
            // its edit parameters.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<T>(visit.VisitID.ToString())
                .ShowDialog(r => result = r as EditViewDialogResult? ?? EditViewDialogResult.Canceled, new EditViewParameters { Id = visit.VisitID }, View);
            if (result == EditViewDialogResult.Success)
            {
                OnRefresh();
            }
        }

        public void OnVisitEdit()
        {
            var visit = FocusedVisit;
            if (visit != null)
            {
                ShowDialog<VisitEditViewPresenter>(visit);
            }
        }

        public void OnChangeVisitPlannedEnd()
        {
            var visit = FocusedVisit;
            if (visit != null)
            {
                ShowDialog<VisitPlannedEndEditViewPresenter>(visit);
            }
        }

        /// <summary>Stores the focused visit changed as the action changes it, and shows the visits anew.</summary>
        private void Change(Action<Visit> change)
        {
            var focused = FocusedVisit;
            // The visit is read again from the store instead of taken from the row, so the change
            // is made to the stored values. A missing focus, or a visit that is no longer found,
            // ends the command with no change.
            var original = focused == null ? null : Visits.GetById(focused.VisitID);
            if (original == null)
            {
                return;
            }
            // The change is made on a clone, so the untouched original can be handed to Update
            // beside the modified copy.
            var modified = original.Clone<Visit>();
            change(modified);
            this.SetUpdatedBy(modified);
            // clientWins is false here, whereas the terminal concurrency dialog's overwrite passes
            // true.
            Visits.Update(original, modified, false);
            OnRefresh();
        }

        public void OnCancelVisit()
        {
            Change(visit => visit.Status = (byte)VisitStatus.Cancelled);
        }

        public void OnEndVisit()
        {
            Change(visit =>
            {
                visit.End = DateTime.Now;
                visit.Status = (byte)VisitStatus.Ended;
            });
        }

        private string Header => SystemObjectNames.AccessUserVisitorPlural;

        public void OnReportCommand()
        {
            // The header is the plural visitor name, and the printed time uses the current
            // culture's general short date and time format.
            Report.ShowReport(Header, null, CurrentOperator?.Name, DateTime.Now.ToString("g"));
        }

        /// <summary>Exports the report in the format to the file the operator chooses.</summary>
        public void OnExportCommand(string exportFormat)
        {
            var path = ChooseExportFile(Header, exportFormat);
            if (path != null)
            {
                Report.ExportData(Header, null, CurrentOperator?.Name, DateTime.Now.ToString("g"), exportFormat, path);
            }
        }

        /// <summary>The file a report's export in the format goes to, as the operator chooses it in a save dialog (null when cancelled).</summary>
        internal static string ChooseExportFile(string name, string exportFormat)
        {
            // For a header H and the format pdf, the dialog proposes the file H.pdf with the
            // filter PDF|*.pdf and starts in the operator's documents folder.
            using (var dialog = new System.Windows.Forms.SaveFileDialog
            {
                FileName = name + "." + exportFormat, DefaultExt = exportFormat, Filter = exportFormat.ToUpperInvariant() + "|*." + exportFormat,
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)
            })
            {
                // Any result other than OK, such as closing the dialog, gives null, and
                // OnExportCommand then exports nothing.
                return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dialog.FileName : null;
            }
        }

        public void OnTopMessageClickedToBeClosed()
        {
            Report.HideTopMessageControl();
        }

        public void OnCloseWaitDialog()
        {
            ViewLoader?.CloseWaitDialog();
        }

        public void OnStartVisitsMonitoringProcess()
        {
        }

        public void OnSaveTopMenuSettingsIntoDatabase()
        {
        }

        public void OnRestoreDefaultTopMenuSettings()
        {
        }

        public void OnListLayoutChanged()
        {
        }

        public void OnRestoreDefaultsColumnsCommand()
        {
        }

        public void OnSaveLayoutColumnsCommand()
        {
        }
    }
}
