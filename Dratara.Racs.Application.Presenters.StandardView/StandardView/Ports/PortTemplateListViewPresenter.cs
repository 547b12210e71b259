/*
 * Fills the port template list in one of three modes chosen from the run parameters. A plain
 * number gives one template, a controller id found by TerminalScreens.ControllerId gives that
 * controller's templates, and anything else gives all templates. The same mode decides whether the
 * virtual controller column shows and which owner the add dialog gets.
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
    /// The port templates: all (with their virtual controller), those of a port virtual controller (parameter
    /// "{controller id}_PortTemplates") or one (parameter "{id}").
    /// </summary>
    [ViewPresenter]
    public class PortTemplateListViewPresenter : EntityListViewPresenter<IPortTemplateListView, PortTemplate>, IPortTemplateListViewEvents
    {
        public PortTemplateListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortTemplate;

        private IPortTemplateProxyService Templates => Services.Data<IPortTemplateProxyService>();

        /// <summary>
        /// A plain integer parameter such as "17" gives 17. "5_PortTemplates" does not parse and
        /// gives 0, as "0" does, so no single template is meant.
        /// </summary>
        private int SingleId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        private int ControllerId => TerminalScreens.ControllerId(ViewRunParameters, MasterId);

        protected override IEnumerable<PortTemplate> GetEntities()
        {
            if (SingleId != 0)
            {
                // A missing template yields an empty list instead of a null row.
                return new[] { Templates.GetById(SingleId) }.Where(o => o != null);
            }
            // 0 means no controller, so every template is listed.
            return ControllerId == 0 ? Templates.GetAllListItems() : Templates.GetByControllerId(ControllerId);
        }

        protected override PortTemplate GetEntity(int id) => Templates.GetById(id);

        protected override void FillControls(PortTemplate[] rows)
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

        protected override void DeleteEntity(PortTemplate entity) => Templates.Delete(entity, true, false);

        /// <summary>
        /// PortTemplateAddViewPresenter takes this Id as its OwnerId. It is 0 when the list shows
        /// all templates.
        /// </summary>
        protected override object CreateAddViewParameters() => new AddViewParameters { Id = ControllerId };

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IPortTemplateAddViewPresenter>();

        /// <summary>
        /// The edit presenter is run with the row id as its parameter string, e.g. "17".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IPortTemplateEditViewPresenter>(id.ToString());
    }
}
