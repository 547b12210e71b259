/*
 * Builds the detailed person report dialog. FillView loads the type list, custom field controls,
 * groups, credentials and operators for the view's filters, then the persons with their rights and
 * credentials. The view does the filtering, printing and export. Export, print preview and the
 * wait dialog all use the plural person name as title, and OK, success and error all end the
 * dialog with the cancel result.
 */
using System;
using System.IO;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The detailed report of the persons (all, or those whose IDs the view parameters give): each with the access rights assigned (own or from a group) and the
    /// credentials held, filtered in the view by group, credential and operator; printed or exported (into the
    /// file the operator chooses). Layouts are stored nowhere in the tree: their commands do nothing.
    /// </summary>
    [ViewPresenter]
    public class AccessUsersDetailedReportViewPresenter : DialogViewPresenter<IAccessUsersDetailedReportView>, IAccessUsersDetailedReportViewEvents
    {
        public AccessUsersDetailedReportViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.AccessUserPerson; }
        }

        protected override bool FillView()
        {
            // FillView returns what this.Try returns for the whole load.
            return this.Try(() =>
            {
                var persons = this.DataService<IAccessUserPersonProxyService>();
                // Three object kinds are offered: persons, groups and credentials.
                var kinds = new[] { RacsSystemObjectCodes.AccessUserPerson, RacsSystemObjectCodes.AccessUserGroup, RacsSystemObjectCodes.AccessCredential };
                // FillTypes gets two parallel lists built from the same kinds, one of SystemObject
                // and one of ListItem, each with the kind's code and localized name.
                DialogView.FillTypes(kinds.Select(k => new SystemObject { Code = (int)k, Name = SystemObjectNames.GetSystemObjectName((int)k) }).ToList(),
                    kinds.Select(k => new ListItem { ID = (int)k, Name = SystemObjectNames.GetSystemObjectName((int)k), Value = ((int)k).ToString() }).ToList());
                DialogView.BuildCustomFieldsControls(this.DataService<ICustomFieldDefinitionProxyService>().GetAllListItems());
                DialogView.FillGroups(this.DataService<IAccessUserGroupProxyService>().GetAll().ToList());
                DialogView.FillAccessCredentials(this.DataService<IAccessCredentialProxyService>().GetAll().ToList());
                DialogView.FillOperators(this.DataService<IOperatorProxyService>().GetAll().ToList());
                // Person IDs come from the view parameters. Anything other than an int array gives
                // null, which keeps every person, while an empty array keeps none.
                var ids = ViewParameters as int[];
                // Each kept person costs two more service calls: one for the assigned rights, with
                // true as second argument, and one for the credentials.
                DialogView.FillControls(persons.GetAll(CurrentSessionToken).Where(p => ids == null || ids.Contains(p.ID)).Select(p => new AccessUserPersonWithRightsViewData
                {
                    Person = p, AccessRights = persons.GetAssignedAccessRights(p.ID, true), Credentials = persons.GetCredentials(p.ID, CurrentSessionToken)
                }).ToList());
            });
        }

        /// <summary>
        /// The plural person name serves as the report title, the export file title, and the wait
        /// dialog's caption and message.
        /// </summary>
        private string Header => SystemObjectNames.AccessUserPersonPlural;

        public void OnExportCommand(string exportFormat)
        {
            // A null path, meaning no file was chosen, exports nothing.
            var path = VisitsReportViewPresenter.ChooseExportFile(Header, exportFormat);
            if (path != null)
            {
                // The timestamp uses the "g" format: short date and short time of the current
                // culture.
                DialogView.ExportData(Header, null, CurrentOperator?.Name, DateTime.Now.ToString("g"), exportFormat, path);
            }
        }

        public void OnPrintPreview()
        {
            DialogView.ShowPrintPreviev(Header, null, CurrentOperator?.Name, DateTime.Now.ToString("g"));
        }

        public void OnShowWaitDialog()
        {
            // Shows nothing when no ViewLoader is set.
            ViewLoader?.ShowWaitDialog(View, Header, Header);
        }

        public void OnWaitDialogProgressUpdate(short operationIdentifier, string messageSuffix)
        {
        }

        public void OnCloseWaitDialog()
        {
            ViewLoader?.CloseWaitDialog();
        }

        public void OnDeleteLayoutFromDatabase()
        {
        }

        public void OnSaveLayoutIntoDatabase()
        {
        }

        public void OnTryLoadStoredLayout()
        {
        }

        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
        }

        /// <summary>The report stores nothing: OK ends it as cancel does.</summary>
        protected override object Save() => CanceledDialogResult;

        /// <summary>
        /// Success and error both give the cancel result, so the caller gets CanceledDialogResult
        /// on every way out of the dialog.
        /// </summary>
        protected override object SuccessDialogResult => CanceledDialogResult;

        protected override object ErrorDialogResult => CanceledDialogResult;

        protected override string SavingErrorText => StandardErrorMessages.GettingDataErrorText;
    }
}
