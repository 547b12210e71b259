/*
 * Edits one process of a communication server. GetEntity finds it by server id and process code,
 * ReadControls copies back only whether it is enabled and its parameters, and UpdateEntity saves
 * it through the process proxy service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits whether a process (by its code) of the communication server of the view's run parameters runs, and its
    /// parameters.
    /// </summary>
    [ViewPresenter]
    public class CommunicationServerProcessEditViewPresenter : EntityEditViewPresenter<ICommunicationServerProcessEditView, CommunicationServerProcess>,
        ICommunicationServerProcessEditViewPresenter, ICommunicationServerProcessEditViewEvents
    {
        public CommunicationServerProcessEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CommunicationServer;

        private ICommunicationProcessProxyService Processes => GetProxyService<ICommunicationProcessProxyService>();

        /// <summary>
        /// The server id is parsed from the run parameters, which the process list sets to its
        /// MasterId; text that is not a number gives 0. For example, "7" with code 2 calls
        /// GetByProcessCode(7, 2).
        /// </summary>
        protected override CommunicationServerProcess GetEntity(int id) =>
            Processes.GetByProcessCode(int.TryParse(ViewRunParameters, out var serverId) ? serverId : 0, id);

        protected override void FillControls(CommunicationServerProcess process) => DialogView.FillControls(process);

        protected override void ReadControls(CommunicationServerProcess process)
        {
            // Only these two fields change; the rest of the process keeps its loaded values.
            process.Enable = DialogView.IsEnabled;
            process.Parameters = DialogView.Parameters;
        }

        protected override void UpdateEntity(CommunicationServerProcess original, CommunicationServerProcess modified, bool clientWins) =>
            Processes.Update(original, modified, clientWins);
    }
}
