using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Data.Cache;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of a logged command of the operators' activity log, with the kinds of system objects and the
    /// commands to name its codes.
    /// </summary>
    public class OperatorActivityLogDetailsViewPresenter : EntityDetailsViewPresenter<IOperatorActivityLogDetailsView, OperatorActivityLog>,
        IOperatorActivityLogDetailsViewEvents
    {
        public OperatorActivityLogDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override OperatorActivityLog GetEntity(int id)
        {
            return Proxy.GetService<IOperatorActivityLogProxyService>().GetAll().FirstOrDefault(l => l.ID == id);
        }

        /// <summary>The look-up lists are filled once: the view adds their items to those it has.</summary>
        protected override void OnViewAttached()
        {
            base.OnViewAttached();
            DetailsView.FillObjectTypes(Proxy.GetService<ISystemObjectsService>().GetAll());
            DetailsView.FillCommands(CommandCache.Instance.Names.Select(n => new Command { Code = n.Key, Name = n.Value }).ToList());
        }

        protected override void FillControls(OperatorActivityLog entity)
        {
            DetailsView.FillControls(entity);
        }
    }
}
