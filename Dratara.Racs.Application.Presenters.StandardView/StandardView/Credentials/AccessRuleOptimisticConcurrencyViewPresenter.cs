/*
 * Fills the conflict dialog for an access rule with three versions, after giving it the schedules
 * and the access points. Overwrite writes the current rule over the stored one with clientWins
 * true and, as in the rule edit presenter, without a session token.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>An access rule as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class AccessRuleOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IAccessRuleOptimisticConcurrencyView, AccessRule>, IAccessRuleOptimisticConcurrencyViewEvents
    {
        public AccessRuleOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        protected override void FillControls(AccessRule original, AccessRule current, AccessRule stored)
        {
            DialogView.FillSchedules(AccessRuleChoices.Schedules(Services).ToArray());
            // Access points are handed over as BacNetEntityBase objects carrying only ID, GlobalID
            // and Name.
            DialogView.FillLocations(Services.Data<IAccessPointProxyService>().GetAllListItems()
                .Select(p => new BacNetEntityBase { ID = p.ID, GlobalID = p.GlobalID, Name = p.Name }).ToArray());
            // Both list arguments are new empty lists, so this presenter gives the dialog no items
            // in them.
            DialogView.FillControls(original, current, stored, new List<ListItem>(), new List<ListItem>());
        }

        protected override void Overwrite(AccessRule stored, AccessRule current) =>
            Services.Data<IAccessRightsProxyService>().UpdateAccessRule(stored, current, true);
    }
}
