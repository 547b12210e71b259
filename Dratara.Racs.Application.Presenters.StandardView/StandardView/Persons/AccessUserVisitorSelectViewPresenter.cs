/*
 * Lets the user pick visitors from a list shown alongside the groups. Nothing is written to the
 * server: AssignDataInDatasource reports success for any selection, so the dialog only reports the
 * choice.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Chooses one of the visitors (AssignedRowIds); nothing is stored. Column layouts are stored nowhere in the tree:
    /// their commands do nothing.
    /// </summary>
    [ViewPresenter]
    public class AccessUserVisitorSelectViewPresenter : AssignViewPresenter<IAccessUserVisitorSelectView>, IAccessUserPersonSelectViewEvents
    {
        public AccessUserVisitorSelectViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserVisitor;

        protected override bool FillView()
        {
            // The bool that this.Try returns becomes FillView's result. Groups are loaded before
            // the rows.
            return this.Try(() =>
            {
                DialogView.FillGroups(Services.Data<IAccessUserGroupProxyService>().GetAllListItems());
                // The visitor list items are cast to AccessUserPerson and copied into a List
                // before they reach the view.
                DialogView.FillControls(Services.Data<IAccessUserPersonProxyService>().GetAllVisitorsListItems().Cast<AccessUserPerson>().ToList());
            });
        }

        /// <summary>
        /// Any selection, including an empty one, returns Success without a server call.
        /// </summary>
        protected override AssignViewDialogResult AssignDataInDatasource(int[] selectedRowIds) => AssignViewDialogResult.Success;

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
