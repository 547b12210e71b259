/*
 * Backs the dialog that adds a TCP receiver. It starts from a new TcpSettings, reads name,
 * description, address and port from the form, and inserts the result through the TCP settings
 * proxy service. The test button reuses SendTestFrame of TcpSettingsEditViewPresenter with the
 * values in the form.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Adds a TCP receiver; its test connects to the address and port entered.</summary>
    [ViewPresenter]
    public class TcpSettingsAddViewPresenter : EntityAddViewPresenter<ITcpSettingsAddView, TcpSettings>, ITcpSettingsAddViewEvents
    {
        public TcpSettingsAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TcpSettings;

        protected override bool FillView()
        {
            // The form's starting values are whatever the TcpSettings constructor gives.
            DialogView.SetDefaultValues(new TcpSettings());
            return true;
        }

        protected override TcpSettings ReadEntity()
        {
            return new TcpSettings { Name = DialogView.ObjectName, Description = DialogView.Description, IpAddress = DialogView.IpAddress, Port = DialogView.Port };
        }

        protected override int InsertEntity(TcpSettings entity)
        {
            return Services.GetService<IServerProxy>().GetService<ITcpSettingsProxyService>().Insert(entity);
        }

        public void OnSendFrameTestCommand()
        {
            // Tests the address and port as typed, before anything is saved, and with no
            // confirmation dialog first.
            TcpSettingsEditViewPresenter.SendTestFrame(ViewLoader, DialogView.IpAddress, DialogView.Port);
        }
    }
}
