/*
 * Lists the steps of the definition MasterId and creates the step add and edit dialogs. Its two
 * static members serve those dialogs. ActionTypes reads the action type value list from the cache.
 * UsedIndexes returns the indexes a definition's steps already hold, leaving one step out so an
 * edited step may keep its own; the add dialog calls it with no step to leave out.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Infrastructure.Data.Cache;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The steps of a security scenario definition (its document's steps tab): add, edit and delete them.</summary>
    [ViewPresenter]
    public class SecurityScenarioDefinitionStepListViewPresenter : EntityListViewPresenter<ISecurityScenarioDefinitionStepListView, SecurityScenarioDefinitionStep>,
        ISecurityScenarioDefinitionStepListViewEvents
    {
        public SecurityScenarioDefinitionStepListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SecurityScenarioDefinition;

        /// <summary>The steps' action types, as the database's value list holds them.</summary>
        internal static IList<ListItem> ActionTypes => ListCache.Instance.List(ListType.SecurityScenarioDefinitionStepActionTypes).ToList();

        /// <summary>The indexes the definition's steps use, the step exceptStepId left out.</summary>
        internal static List<byte> UsedIndexes(ISecurityScenarioDefinitionProxyService definitions, int definitionId, int exceptStepId = 0) =>
            definitions.GetSteps(definitionId).Where(s => s.ID != exceptStepId).Select(s => s.Index).ToList();

        private ISecurityScenarioDefinitionProxyService Definitions => Services.Data<ISecurityScenarioDefinitionProxyService>();

        /// <summary>
        /// MasterId is read on each call, so the list follows the MasterId current when it is
        /// filled.
        /// </summary>
        protected override IEnumerable<SecurityScenarioDefinitionStep> GetEntities() => Definitions.GetSteps(MasterId);

        protected override SecurityScenarioDefinitionStep GetEntity(int id) => Definitions.GetStepById(id);

        protected override void FillControls(SecurityScenarioDefinitionStep[] entities)
        {
            // Action types are filled before the rows and reread from the cache on each fill.
            ListView.FillActionTypes(ActionTypes);
            ListView.FillControls(entities);
        }

        /// <summary>
        /// Steps are removed by their own ID alone; the definition is not passed.
        /// </summary>
        protected override void DeleteEntity(SecurityScenarioDefinitionStep entity) => Definitions.RemoveStep(entity.ID);

        /// <summary>
        /// Null run parameters, because the add dialog takes its definition from OwnerId.
        /// </summary>
        protected override IAddViewPresenter CreateAddViewPresenter() => new SecurityScenarioDefinitionStepAddViewPresenter(Services, null);

        /// <summary>
        /// The step's ID becomes the run parameter string; for example, step 12 is passed as "12".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new SecurityScenarioDefinitionStepEditViewPresenter(Services, id.ToString());
    }
}
