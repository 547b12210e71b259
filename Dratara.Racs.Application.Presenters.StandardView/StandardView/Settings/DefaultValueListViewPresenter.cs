using System.Collections.Generic;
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
    /// <summary>The kinds of system objects, whose default values the details pane shows.</summary>
    [ViewPresenter]
    public class DefaultValueListViewPresenter : EntityListViewPresenter<IDefaultValueListView, SystemObject>, IDefaultValueListViewEvents
    {
        public DefaultValueListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DefaultValues;

        protected override IEnumerable<SystemObject> GetEntities()
        {
            return Services.GetService<IServerProxy>().GetService<ISystemObjectsService>().GetAll();
        }

        protected override SystemObject GetEntity(int id)
        {
            return GetEntities().FirstOrDefault(o => o.ID == id);
        }

        protected override void FillControls(SystemObject[] entities)
        {
            ListView.FillControls(entities);
        }
    }
}
