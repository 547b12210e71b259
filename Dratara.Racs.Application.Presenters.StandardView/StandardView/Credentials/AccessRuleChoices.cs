/*
 * Gathers the choice lists shared by the access rule add, edit, list and conflict presenters. Each
 * call reads through the data services again; nothing is cached.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>What the access rule dialogs offer: the rights' rule definitions, the schedules and the access points a rule may name.</summary>
    public static class AccessRuleChoices
    {
        public static IList<FunctionRuleDefinition> RuleDefinitions(IServiceProvider services, int? accessRightsId)
        {
            // No id, an unknown id, or rights without definitions all give an empty list, never
            // null. Example: a null id returns a new empty list without any service call.
            var rights = accessRightsId == null ? null : services.Data<IAccessRightsProxyService>().GetById(accessRightsId.Value);
            return rights?.RuleDefinitions?.ToList() ?? new List<FunctionRuleDefinition>();
        }

        public static List<Schedule> Schedules(IServiceProvider services) => services.Data<IScheduleProxyService>().GetAllListItems().ToList();

        public static IEnumerable<ParameterValue> Locations(IServiceProvider services) =>
            services.Data<IAccessPointProxyService>().GetAllListItems().Select(p => new ParameterValue { Name = p.Name, Value = p.ID });
    }
}
