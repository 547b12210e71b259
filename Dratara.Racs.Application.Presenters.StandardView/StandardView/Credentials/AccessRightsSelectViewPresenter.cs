/*
 * Lets the operator pick one access rights record. GetAssignable offers every non-template record,
 * or only basic ones when the parameters are AccessRightsSelectViewParameters in BasicOnly mode.
 * Assign keeps the first picked id in AccessRightsId, which callers read through its public
 * getter.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Picks one access rights (only basic ones, or all, as the parameters' mode says); AccessRightsId holds it.</summary>
    [ViewPresenter]
    public class AccessRightsSelectViewPresenter : EntityAssignViewPresenter<IAccessRightsSelectView, AccessRights>, IAccessRightsSelectViewPresenter, IAccessRightsSelectViewEvents
    {
        public AccessRightsSelectViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        public int AccessRightsId { get; private set; }

        protected override IEnumerable<AccessRights> GetAssignable(int masterId)
        {
            // Null or other parameter types count as not basic-only. Example: a basic record
            // passes in both modes, a non-basic one passes only when basicOnly is false, and a
            // template never passes.
            var basicOnly = (ViewParameters as AccessRightsSelectViewParameters)?.Mode == AccessRightsSelectViewMode.BasicOnly;
            return Services.Data<IAccessRightsProxyService>().GetAllListItems(CurrentSessionToken)
                .Where(r => !r.IsTemplate && (r.IsBasic || !basicOnly));
        }

        protected override void FillControls(AccessRights[] items) => DialogView.FillControls(items);

        /// <summary>
        /// Only the first selected id is kept; masterId is not used.
        /// </summary>
        protected override void Assign(int masterId, int[] selectedRowIds) => AccessRightsId = selectedRowIds[0];
    }
}
