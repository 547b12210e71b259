using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the lists of a hire terminal's inputs, outputs and function keys: the terminal is the list's
    /// master object; the add dialog gets the terminal's ID, the edit dialog the row's.
    /// </summary>
    public abstract class HireVirtualTerminalPartListViewPresenter<TView, TPart, TAddPresenter, TEditPresenter> : EntityListViewPresenter<TView, TPart>, IMasterObjectPanePresenter
        where TView : class, IListView
        where TPart : class
        where TAddPresenter : class, IAddViewPresenter
        where TEditPresenter : class, IEditViewPresenter
    {
        protected HireVirtualTerminalPartListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.HireVirtualTerminal;

        /// <summary>As a tab of the terminals' master-details view: lists what belongs to the terminal focused there.</summary>
        public void ShowForMaster(int masterId)
        {
            ViewParameters = new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = masterId };
            if (View != null)
            {
                RefreshView();
            }
        }

        protected IVirtualTerminalProxyService Terminals => Services.Data<IVirtualTerminalProxyService>();

        protected abstract IList<TPart> ReadParts(int terminalId);

        protected override IEnumerable<TPart> GetEntities() => MasterId == 0 ? new List<TPart>() : ReadParts(MasterId);

        /// <summary>Add is offered only while the list shows a terminal.</summary>
        protected override IAddViewPresenter CreateAddViewPresenter() => MasterId == 0 ? null : PresenterManager.CreatePresenterInstance<TAddPresenter>();

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<TEditPresenter>(id.ToString());
    }
}
