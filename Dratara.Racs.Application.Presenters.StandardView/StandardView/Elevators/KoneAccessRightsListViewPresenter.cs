using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The KONE access rights read from the KONE controllers, each with its controller and kind (access grid, profile,
    /// profile collection). They come from the lift system: no add.
    /// </summary>
    [ViewPresenter]
    public class KoneAccessRightsListViewPresenter : EntityListViewPresenter<IKoneAccessRightsListView, KoneAccessRights>, IKoneAccessRightsListViewEvents
    {
        public KoneAccessRightsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneAccessRights;

        /// <summary>No dialog adds KONE rights: Add is not offered.</summary>
        public override CommandState GetCommandState(ICommand command) =>
            command.CommandCode == CommandCodes.Add ? CommandState.Hidden : base.GetCommandState(command);

        /// <summary>The kinds of rights, named as the tree's folders of a KONE controller name them.</summary>
        internal static IList<ListItem> RightTypes
        {
            get { return Enumerable.Range(0, 3).Select(t => new ListItem { ID = t, Name = ((byte)t).GetLocalizedName(), Value = t.ToString() }).ToList(); }
        }

        private IKoneAccessRightsProxyService Rights => Services.Data<IKoneAccessRightsProxyService>();

        protected override IEnumerable<KoneAccessRights> GetEntities() => Rights.GetAll();

        protected override KoneAccessRights GetEntity(int id) => Rights.GetById(id);

        protected override void FillControls(KoneAccessRights[] rows)
        {
            ListView.ShowVirtualControllerColumn();
            ListView.FillKoneAccessRightTypes(RightTypes);
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(KoneAccessRights entity) => Rights.Delete(entity, true, false);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new KoneAccessRightsEditViewPresenter(Services, id.ToString());
    }
}
