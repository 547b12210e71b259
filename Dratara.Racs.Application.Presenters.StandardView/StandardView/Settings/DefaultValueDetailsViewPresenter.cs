/*
 * Details pane for one system object kind. GetEntity finds the kind by id in the full list, and
 * FillControls fills the view without passing the entity to it.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The default values of the focused kind of system object.</summary>
    [ViewPresenter]
    public class DefaultValueDetailsViewPresenter : EntityDetailsViewPresenter<IDefaultValueDetailsView, SystemObject>, IDefaultValueDetailsViewEvents
    {
        public DefaultValueDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DefaultValues;

        protected override SystemObject GetEntity(int id)
        {
            // The whole list is fetched for each lookup; an id with no match yields null.
            return Services.GetService<IServerProxy>().GetService<ISystemObjectsService>().GetAll().FirstOrDefault(o => o.ID == id);
        }

        protected override void FillControls(SystemObject entity)
        {
            // The entity is not handed on, so the view gets nothing specific to the focused kind
            // from this call.
            DetailsView.FillControls();
        }
    }
}
