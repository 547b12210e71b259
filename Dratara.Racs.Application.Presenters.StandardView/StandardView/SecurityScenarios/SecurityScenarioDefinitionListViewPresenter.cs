/*
 * Lists every security scenario definition through the proxy service the base class supplies and
 * fills the view with alarm kinds from the cached value list. It also creates the add and edit
 * dialogs for definitions. Its static AlarmTypes is the source of alarm kinds for the add, edit
 * and details presenters too.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Infrastructure.Data.Cache;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The security scenario definitions, each with the kind of alarm it answers; the operator adds, edits and deletes them.</summary>
    [ViewPresenter]
    public class SecurityScenarioDefinitionListViewPresenter : EntityListViewPresenter<ISecurityScenarioDefinitionListView, SecurityScenarioDefinition>,
        ISecurityScenarioDefinitionListViewEvents
    {
        public SecurityScenarioDefinitionListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SecurityScenarioDefinition;

        /// <summary>The kinds of alarm, as the database's value list holds them.</summary>
        internal static IList<ListItem> AlarmTypes => ListCache.Instance.List(ListType.AlarmTypeListSvg).ToList();

        /// <summary>
        /// Uses GetProxyService, like the details presenter. The other definition presenters reach
        /// the same interface through Services.Data.
        /// </summary>
        private ISecurityScenarioDefinitionProxyService Definitions => GetProxyService<ISecurityScenarioDefinitionProxyService>();

        /// <summary>
        /// Returns every definition, enabled or not; no filter is applied here.
        /// </summary>
        protected override IEnumerable<SecurityScenarioDefinition> GetEntities() => Definitions.GetAll();

        protected override SecurityScenarioDefinition GetEntity(int id) => Definitions.GetById(id);

        protected override void FillControls(SecurityScenarioDefinition[] entities)
        {
            // AlarmTypes is read from the cache again on each fill, so every fill sees the cached
            // list as it then stands.
            ListView.FillAlarmTypes(AlarmTypes);
            ListView.FillControls(entities);
        }

        /// <summary>
        /// Every delete passes the two flags as true and false.
        /// </summary>
        protected override void DeleteEntity(SecurityScenarioDefinition entity) => Definitions.Delete(entity, true, false);

        /// <summary>
        /// Built with null run parameters; the add dialog takes nothing from this presenter's.
        /// </summary>
        protected override IAddViewPresenter CreateAddViewPresenter() => new SecurityScenarioDefinitionAddViewPresenter(Services, null);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new SecurityScenarioDefinitionEditViewPresenter(Services, null);
    }
}
