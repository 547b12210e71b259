/*
 * Edits an alarm system user. The entity edit base loads the user by ID through GetEntity, shows
 * it with FillControls, copies the view's values back with ReadControls, and saves through
 * UpdateEntity.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits the name and description of a user read from an alarm system terminal.
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemUserEditViewPresenter : EntityEditViewPresenter<IAlarmSystemUserEditView, AlarmSystemUser>, IAlarmSystemUserEditViewPresenter, IAlarmSystemObjectEditViewEvents
    {
        public AlarmSystemUserEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemUser;

        /// <summary>
        /// This reaches the proxy service through IServerProxy.GetService, not through
        /// Services.Data as the sibling presenters do. The lookup repeats on each access.
        /// </summary>
        private IAlarmSystemVirtualTerminalProxyService Terminals
        {
            get { return Services.GetService<IServerProxy>().GetService<IAlarmSystemVirtualTerminalProxyService>(); }
        }

        protected override AlarmSystemUser GetEntity(int id)
        {
            return Terminals.GetUserById(id);
        }

        protected override void FillControls(AlarmSystemUser entity)
        {
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// Only Name and Description are taken from the view. All other properties keep the values
        /// they had when the user was loaded.
        /// </summary>
        protected override void ReadControls(AlarmSystemUser entity)
        {
            entity.Name = DialogView.ObjectName;
            entity.Description = DialogView.Description;
        }

        /// <summary>
        /// The clientWins flag comes from the base edit flow and is passed to the service
        /// unchanged.
        /// </summary>
        protected override void UpdateEntity(AlarmSystemUser original, AlarmSystemUser modified, bool clientWins)
        {
            Terminals.UpdateAlarmSystemUser(original, modified, clientWins);
        }
    }
}
