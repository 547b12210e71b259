/*
 * Lists the credential authentication factor types. GetEntities reads all list items from the data
 * service and drops templates. Deleting goes through the service. Add and edit open their own
 * presenters, created with null run parameters. The delete command reaches the base class only
 * when the view reports that the selection holds a removable row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The credential authentication factor types: add, edit, delete (built-in ones stay).</summary>
    [ViewPresenter]
    public class CredentialAuthenticationFactorTypeListViewPresenter
        : EntityListViewPresenter<ICredentialAuthenticationFactorTypeListView, CredentialAuthenticationFactorType>, ICredentialAuthenticationFactorTypeListViewEvents
    {
        public CredentialAuthenticationFactorTypeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactorType;

        private ICredentialAuthenticationFactorTypeProxyService Types => Services.Data<ICredentialAuthenticationFactorTypeProxyService>();

        /// <summary>
        /// Types with IsTemplate set never reach the grid. ToList makes the filtered result into a
        /// list at this point.
        /// </summary>
        protected override IEnumerable<CredentialAuthenticationFactorType> GetEntities() => Types.GetAllListItems().Where(t => !t.IsTemplate).ToList();

        protected override CredentialAuthenticationFactorType GetEntity(int id) => Types.GetById(id);

        protected override void FillControls(CredentialAuthenticationFactorType[] items) => ListView.FillControls(items);

        /// <summary>
        /// The second argument is true on every delete made from this list.
        /// </summary>
        protected override void DeleteEntity(CredentialAuthenticationFactorType entity) => Types.Delete(entity, true);

        protected override IAddViewPresenter CreateAddViewPresenter() => new CredentialAuthenticationFactorTypeAddViewPresenter(Services, null);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new CredentialAuthenticationFactorTypeEditViewPresenter(Services, null);

        /// <summary>
        /// The view's selection event is forwarded to the base class's row-change handling.
        /// </summary>
        public void OnSelectionChanged() => OnSelectedRowChanged();

        /// <summary>The built-in factor types are not deleted.</summary>
        public override void OnDeleteCommand()
        {
            // If no selected row is removable, the command does nothing at all. If at least one is
            // removable, the whole command goes to the base class.
            if (ListView.IsSelectionContainsRemovableRow)
            {
                base.OnDeleteCommand();
            }
        }
    }
}
