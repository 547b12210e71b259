/*
 * Fills the port profile list in one of three modes chosen from the run parameters. A plain number
 * gives one profile, a controller id found by TerminalScreens.ControllerId gives that controller's
 * profiles, and anything else gives all profiles. The same mode decides whether the virtual
 * controller column shows and which owner the add dialog gets.
 */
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
    /// <summary>
    /// The port profiles: all (with their virtual controller), those of a port virtual controller (parameter
    /// "{controller id}_PortProfiles") or one (parameter "{id}").
    /// </summary>
    [ViewPresenter]
    public class PortProfileListViewPresenter : EntityListViewPresenter<IPortProfileListView, PortProfile>, IPortProfileListViewEvents
    {
        public PortProfileListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortProfile;

        private IPortProfileProxyService Profiles => Services.Data<IPortProfileProxyService>();

        /// <summary>
        /// A plain integer parameter such as "17" gives 17. "5_PortProfiles" does not parse and
        /// gives 0, as "0" does, so no single profile is meant.
        /// </summary>
        private int SingleId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        private int ControllerId => TerminalScreens.ControllerId(ViewRunParameters, MasterId);

        protected override IEnumerable<PortProfile> GetEntities()
        {
            if (SingleId != 0)
            {
                // A missing profile yields an empty list instead of a null row.
                return new[] { Profiles.GetById(SingleId) }.Where(o => o != null);
            }
            // 0 means no controller, so every profile is listed.
            return ControllerId == 0 ? Profiles.GetAllListItems() : Profiles.GetByControllerId(ControllerId);
        }

        protected override PortProfile GetEntity(int id) => Profiles.GetById(id);

        protected override void FillControls(PortProfile[] rows)
        {
            // The column is only shown when rows of several controllers can appear.
            if (ControllerId == 0)
            {
                ListView.ShowVirtualControllerColumn();
            }
            else
            {
                ListView.HideVirtualControllerColumn();
            }
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(PortProfile entity) => Profiles.Delete(entity, true, false);

        /// <summary>
        /// The add dialog gets this list's controller as its owner; this is 0 when the list shows
        /// all profiles.
        /// </summary>
        protected override object CreateAddViewParameters() => new AddViewParameters { Id = ControllerId };

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IPortProfileAddViewPresenter>();

        /// <summary>
        /// The edit presenter is run with the row id as its parameter string, e.g. "17".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IPortProfileEditViewPresenter>(id.ToString());
    }
}
