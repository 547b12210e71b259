/*
 * Lists the outputs of the fire protection system terminal whose id is MasterId, and lets one be
 * edited or deleted. No add presenter is created here. Rows come from the fire protection system
 * terminal proxy service, which is fetched again on every use. The edit dialog is created through
 * the presenter manager from the output's id.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The outputs read from the fire protection system terminal MasterDetailsViewParameters.Id (its document's tab);
    /// one is edited or deleted, none added.
    /// </summary>
    [ViewPresenter]
    public class FireProtectionSystemOutputListViewPresenter : EntityListViewPresenter<IFireProtectionSystemOutputListView, FireProtectionSystemOutput>,
        IFireProtectionSystemObjectListViewEvents
    {
        public FireProtectionSystemOutputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FireProtectionSystemOutput;

        private IFireProtectionSystemVirtualTerminalProxyService Terminals => Services.Data<IFireProtectionSystemVirtualTerminalProxyService>();

        /// <summary>
        /// Only the outputs of the terminal MasterId names are read.
        /// </summary>
        protected override IEnumerable<FireProtectionSystemOutput> GetEntities() => Terminals.GetOutputsByTerminalId(MasterId);

        protected override FireProtectionSystemOutput GetEntity(int id) => Terminals.GetOutputById(id);

        protected override void FillControls(FireProtectionSystemOutput[] rows)
        {
            // The view is filled with the rows only; no lookup lists are loaded.
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(FireProtectionSystemOutput row) => Terminals.DeleteFireProtectionSystemOutput(row, true, false);

        /// <summary>
        /// The id reaches the edit presenter as text, so 8 becomes "8".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IFireProtectionSystemOutputEditViewPresenter>(id.ToString());
    }
}
