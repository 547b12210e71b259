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
    public class AccessRightsSelectViewPresenter : CredentialsEntityAssignViewPresenter<IAccessRightsSelectView>, IAccessRightsSelectViewPresenter, IAccessRightsSelectViewEvents
    {
        public AccessRightsSelectViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        public int AccessRightsId { get; private set; }

        protected override void Fill()
        {
            var basicOnly = (ViewParameters as AccessRightsSelectViewParameters)?.Mode == AccessRightsSelectViewMode.BasicOnly;
            DialogView.FillControls(Services.Data<IAccessRightsProxyService>().GetAllListItems(CurrentSessionToken)
                .Where(r => !r.IsTemplate && (r.IsBasic || !basicOnly)).ToList());
        }

        protected override void Assign(int[] selectedRowIds) => AccessRightsId = selectedRowIds[0];
    }
}
