/*
 * Edits a group's name, description, and the enable flags and ports of its two interfaces. The
 * base loads the group with GetEntity. FillControls fills both port pick lists from the stored
 * ports before the entity, and ReadControls writes the dialog back onto the entity that
 * UpdateEntity passes to the group service. Unlike the add presenter, ReadControls leaves
 * VirtualControllerID and Controllers as they were loaded.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a group of KONE group controllers: its name, description and its interfaces' ports.
    /// </summary>
    [ViewPresenter]
    public class KoneGroupControllerGroupEditViewPresenter : EntityEditViewPresenter<IKoneGroupControllerGroupEditView, KoneGroupControllerGroup>,
        IKoneGroupControllerGroupEditViewPresenter, IKoneGroupControllerGroupEditViewEvents
    {
        public KoneGroupControllerGroupEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // OK is bound here to the base's OnOkCommand, with a state function that returns
            // Enabled on every query.
            BindCommand(CommandCode.OK, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerGroup;

        private IKoneGroupControllerGroupProxyService Groups => Services.Data<IKoneGroupControllerGroupProxyService>();

        protected override KoneGroupControllerGroup GetEntity(int id) => Groups.GetById(id);

        protected override void FillControls(KoneGroupControllerGroup entity)
        {
            // Ports keeps the stored port among the choices, so a port other than 2004 or 2005
            // still appears. A stored 0 is dropped, leaving only 2004 and 2005.
            DialogView.FillGroupControllerPorts(KoneGroupControllerGroupAddViewPresenter.Ports(entity.GroupControllerCommunicationPort));
            DialogView.FillRemoteCallGivingPorts(KoneGroupControllerGroupAddViewPresenter.Ports(entity.RemoteCallGivingCommunicationPort));
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// Only these six properties change; every other property of the loaded entity, including
        /// its controllers, is kept.
        /// </summary>
        protected override void ReadControls(KoneGroupControllerGroup entity)
        {
            var view = DialogView;
            entity.Name = view.GroupName;
            entity.Description = view.Description;
            entity.EnableGroupControllerInterface = view.EnableGCACInterface;
            entity.GroupControllerCommunicationPort = view.GCACCommunicationPort;
            entity.EnableRemoteCallGivingInterface = view.EnableRCGIFInterface;
            entity.RemoteCallGivingCommunicationPort = view.RCGIFCommunicationPort;
        }

        /// <summary>
        /// clientWins is passed through to the group service unchanged.
        /// </summary>
        protected override void UpdateEntity(KoneGroupControllerGroup original, KoneGroupControllerGroup modified, bool clientWins) => Groups.Update(original, modified, clientWins);
    }
}
