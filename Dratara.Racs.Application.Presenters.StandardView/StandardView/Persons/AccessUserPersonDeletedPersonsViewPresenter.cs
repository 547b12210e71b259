/*
 * Shows the persons marked deleted and restores or permanently deletes those the operator selects.
 * FillView and Apply both read the deleted persons through GetDeleted, which a derived class can
 * override. Apply runs one action per selected person and stops at the first exception, which it
 * reports. In every case it then removes from the view the persons already handled. The base
 * dialog's confirm path restores through AssignDataInDatasource, while the Add and Delete commands
 * restore or delete directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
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
    /// <summary>
    /// The persons marked deleted, which the persons list's "Show Deleted" opens: the rows the operator selects are
    /// restored (as the Add command allows; the licence's limit holds) or deleted for good (as Delete allows).
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonDeletedPersonsViewPresenter : AssignViewPresenter<IAccessUserPersonDeletedPersonsView>, IAccessUserPersonDeletedPersonsViewEvents
    {
        public AccessUserPersonDeletedPersonsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(CommandCodes.Add, OnRestoreCommand, () => CommandState.Enabled);
            BindCommand(CommandCodes.Delete, OnDeletePermanentlyCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        /// <summary>True once a person was restored (the lists read their rows again).</summary>
        public bool Restored { get; private set; }

        protected IAccessUserPersonProxyService PersonService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>(); }
        }

        protected virtual IEnumerable<AccessUserPerson> GetDeleted()
        {
            return PersonService.GetAllDeleted();
        }

        protected override bool FillView()
        {
            DialogView.FillControls(GetDeleted().ToArray());
            return true;
        }

        protected override AssignViewDialogResult AssignDataInDatasource(int[] selectedRowIds)
        {
            return Apply(selectedRowIds, PersonService.Restore) ? AssignViewDialogResult.Success : AssignViewDialogResult.Error;
        }

        private int[] SelectedIds()
        {
            // Selected row IDs arrive as objects and are converted to int; a null selection
            // becomes an empty array, which makes both commands do nothing.
            return (DialogView.GetSelectedRowIds() ?? new object[0]).Select(Convert.ToInt32).ToArray();
        }

        /// <summary>Runs the action on each person and takes the rows done off the list; false (and the error shown) when one fails.</summary>
        private bool Apply(int[] ids, Action<AccessUserPerson> action)
        {
            var done = new List<int>();
            try
            {
                // The deleted list is read again from the service, so selected IDs no longer among
                // the deleted are skipped, and persons are handled in the service's order.
                foreach (var person in GetDeleted().Where(p => ids.Contains(p.ID)))
                {
                    action(person);
                    done.Add(person.ID);
                }
                return true;
            }
            catch (Exception e)
            {
                // The exception is kept in LastException, logged, and shown when a ViewLoader
                // exists; persons after the failing one are not touched.
                LastException = e;
                Logger.Error(e, e.Message);
                ViewLoader?.ShowError(e.Message, StandardMessageBoxTitles.Error);
                return false;
            }
            finally
            {
                // Runs on success and on failure, so persons handled before an error leave the
                // list even when false is returned.
                DialogView.RemovePersonsFromView(done.ToArray());
            }
        }

        public void OnRestoreCommand()
        {
            var ids = SelectedIds();
            if (ids.Length > 0 && Apply(ids, PersonService.Restore))
            {
                // Restored becomes true only when every selected person was restored; a failure
                // part-way leaves it as it was.
                Restored = true;
            }
        }

        public void OnDeletePermanentlyCommand()
        {
            var ids = SelectedIds();
            // Confirmation is asked only when rows are selected; with no ViewLoader the comparison
            // with false still passes, so the deletion goes ahead without a question.
            if (ids.Length > 0 && ViewLoader?.QueryConfirmation(StandardQuestionMessages.DeletingQuestionText, StandardMessageBoxTitles.Confirmation) != false)
            {
                Apply(ids, PersonService.DeletePermanently);
            }
        }

        public void OnTestCommand()
        {
        }
    }
}
