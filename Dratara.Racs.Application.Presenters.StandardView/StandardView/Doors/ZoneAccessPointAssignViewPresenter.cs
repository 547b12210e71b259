using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the dialogs that assign access points to a zone (AssignViewParameters.Id) in one role
    /// (entry, exit, internal): they list the points free for that role and assign the selected ones.
    /// </summary>
    public abstract class ZoneAccessPointAssignViewPresenter<TView> : EntityAssignViewPresenter<TView, AccessPoint>
        where TView : class, IAssignView
    {
        protected ZoneAccessPointAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected IAccessPointProxyService AccessPointService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessPointProxyService>(); }
        }

        /// <summary>The points of the system that have not the role in the zone yet.</summary>
        protected IEnumerable<AccessPoint> AllBut(IEnumerable<AccessPoint> assigned)
        {
            var ids = new HashSet<int>(assigned.Select(p => p.ID));
            return AccessPointService.GetAll(CurrentSessionToken).Where(p => !ids.Contains(p.ID));
        }
    }
}
