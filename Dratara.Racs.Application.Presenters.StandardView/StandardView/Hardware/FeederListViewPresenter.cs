/*
 * Lists the feeders of one POS terminal through the POS terminal proxy, keyed by the owner ID the
 * base class provides. New feeders go through the feeder add presenter, and edits go through the
 * edit presenter given the feeder ID as text. Deleting a feeder needs only its ID.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The feeders of the POS terminal MasterDetailsViewParameters.Id (else of the view's run parameters).</summary>
    [ViewPresenter]
    public class FeederListViewPresenter : AssignedObjectListViewPresenter<IFeederListView, Feeder>, IFeederListViewEvents
    {
        public FeederListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjectCodes.Feeder;

        private IPosTerminalProxyService PosTerminals
        {
            get { return GetProxyService<IPosTerminalProxyService>(); }
        }

        protected override IEnumerable<Feeder> GetEntities()
        {
            // OwnerId is inherited, and the proxy returns that terminal's feeders.
            return PosTerminals.GetFeeders(OwnerId);
        }

        protected override Feeder GetEntity(int id)
        {
            return PosTerminals.GetFeederById(id);
        }

        protected override void FillControls(Feeder[] feeders)
        {
            // The array is copied into a list, the form the view takes.
            ListView.FillControls(feeders.ToList());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // Created without run parameters; the add dialog reads the terminal from its
            // AddViewParameters.Id.
            return PresenterManager.CreatePresenterInstance<IFeederAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IFeederEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(Feeder feeder)
        {
            // Only the ID is sent, and the rest of the feeder is not used.
            PosTerminals.DeleteFeeder(feeder.ID);
        }
    }
}
