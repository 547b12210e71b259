/*
 * Backs the dialog that edits a TCP receiver. The base edit presenter loads the record with
 * GetEntity, shows it with SetEditValues, copies the four fields back with ReadControls and saves
 * with UpdateEntity. When the save clashes, it opens the TCP conflict dialog. SendTestFrame is
 * internal so the add dialog can run the same connection test.
 */
using System;
using System.Net.Sockets;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Edits a TCP receiver; its test connects to the address and port entered.</summary>
    [ViewPresenter]
    public class TcpSettingsEditViewPresenter : EntityEditViewPresenter<ITcpSettingsEditView, TcpSettings>, ITcpSettingsEditViewEvents
    {
        public TcpSettingsEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TcpSettings;

        private ITcpSettingsProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<ITcpSettingsProxyService>(); }
        }

        protected override TcpSettings GetEntity(int id)
        {
            return Service.GetById(id);
        }

        protected override void FillControls(TcpSettings entity)
        {
            // The edit form is filled with SetEditValues, while the add form uses
            // SetDefaultValues.
            DialogView.SetEditValues(entity);
        }

        protected override void ReadControls(TcpSettings entity)
        {
            entity.Name = DialogView.ObjectName;
            entity.Description = DialogView.Description;
            entity.IpAddress = DialogView.IpAddress;
            entity.Port = DialogView.Port;
        }

        protected override void UpdateEntity(TcpSettings original, TcpSettings modified, bool clientWins)
        {
            Service.Update(original, modified, clientWins);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return new TcpSettingsOptimisticConcurrencyViewPresenter(Services, ViewRunParameters);
        }

        public void OnSendFrameTestCommand()
        {
            SendTestFrame(ViewLoader, DialogView.IpAddress, DialogView.Port);
        }

        /// <summary>Connects to the receiver; a failure is shown.</summary>
        internal static void SendTestFrame(IViewLoader viewLoader, string ipAddress, int port)
        {
            try
            {
                // TcpClient(string, int) resolves the host and connects before returning, and
                // Close then releases the connection. No data is written, so a success only shows
                // that a TCP connection could be opened.
                new TcpClient(ipAddress, port).Close();
            }
            catch (Exception e)
            {
                // A refused or unreachable host, a null address or a port outside 0 to 65535
                // throws, and the message is shown; with a null viewLoader it is dropped.
                viewLoader?.ShowError(e.Message, StandardMessageBoxTitles.Error);
            }
        }
    }
}
