/*
 * Edits one alarm system input. The base presenter reads it by id through GetEntity and shows it
 * with FillControls. ReadControls copies the edited name and description back, and UpdateEntity
 * saves the result.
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
    /// Edits the name and description of an input read from an alarm system terminal.
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemInputEditViewPresenter : EntityEditViewPresenter<IAlarmSystemInputEditView, AlarmSystemInput>, IAlarmSystemInputEditViewPresenter, IAlarmSystemObjectEditViewEvents
    {
        public AlarmSystemInputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemInput;

        /// <summary>
        /// Read from the server proxy on every use; reading and saving both go through the alarm
        /// system virtual terminal service.
        /// </summary>
        private IAlarmSystemVirtualTerminalProxyService Terminals
        {
            get { return Services.GetService<IServerProxy>().GetService<IAlarmSystemVirtualTerminalProxyService>(); }
        }

        protected override AlarmSystemInput GetEntity(int id)
        {
            return Terminals.GetInputById(id);
        }

        protected override void FillControls(AlarmSystemInput entity)
        {
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// Only the name and description are taken from the dialog; every other field keeps the
        /// value read.
        /// </summary>
        protected override void ReadControls(AlarmSystemInput entity)
        {
            entity.Name = DialogView.ObjectName;
            entity.Description = DialogView.Description;
        }

        /// <summary>
        /// The read copy, the edited copy and the clientWins flag go to the terminal service
        /// unchanged.
        /// </summary>
        protected override void UpdateEntity(AlarmSystemInput original, AlarmSystemInput modified, bool clientWins)
        {
            Terminals.UpdateAlarmSystemInput(original, modified, clientWins);
        }
    }
}
