/*
 * Adds a directory service terminal to the virtual controller named by OwnerId. The port starts at
 * the LDAP port constant kept on the edit presenter. Ticking SSL offers the SSL port instead. A
 * connection test builds the terminal from the unsaved form and hands it to the shared
 * TryConnection, and saving inserts the same entity through the terminal proxy service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a directory service terminal (the LDAP server whose users the virtual controller takes over) to the
    /// virtual controller AddViewParameters.Id names; the connection can be tried before it is stored.
    /// </summary>
    [ViewPresenter]
    public class DirectoryServiceVirtualTerminalAddViewPresenter : EntityAddViewPresenter<IDirectoryServiceVirtualTerminalAddView, DirectoryServiceVirtualTerminal>,
        IDirectoryServiceVirtualTerminalAddViewPresenter, IDirectoryServiceVirtualTerminalAddViewEvents
    {
        public DirectoryServiceVirtualTerminalAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DirectoryServiceVirtualTerminal;

        protected override void FillDefaults()
        {
            // Only Port is set on the default entity; every other field starts at its type's
            // default.
            DialogView.SetDefaultValues(new DirectoryServiceVirtualTerminal { Port = DirectoryServiceVirtualTerminalEditViewPresenter.LdapPort });
        }

        protected override DirectoryServiceVirtualTerminal ReadEntity()
        {
            // The owner comes from OwnerId, not the form, so the terminal always joins the
            // controller the dialog was opened for.
            var view = DialogView;
            return new DirectoryServiceVirtualTerminal
            {
                VirtualControllerID = OwnerId, Name = view.DirectoryServiceVirtualTerminalName, Description = view.Description, Disable = view.Disable,
                Hostname = view.Hostname, Ssl = view.Ssl, Port = view.Port, Login = view.Login, Password = view.Password, IntervalTime = view.IntervalTime
            };
        }

        protected override int InsertEntity(DirectoryServiceVirtualTerminal entity) => Services.Data<IDirectoryServiceVirtualTerminalProxyService>().Insert(entity);

        public void OnConnectDirectoryServices()
        {
            // The test uses the form's current, unsaved values, so a connection can be tried
            // before anything is stored.
            DirectoryServiceVirtualTerminalEditViewPresenter.TryConnection(ViewLoader, ReadEntity());
        }

        public void OnChangedSsl()
        {
            // The view receives the port that matches the SSL box, and the view's
            // ChangeDefaultPort decides how the port field takes it.
            DialogView.ChangeDefaultPort(DialogView.Ssl ? DirectoryServiceVirtualTerminalEditViewPresenter.LdapSslPort : DirectoryServiceVirtualTerminalEditViewPresenter.LdapPort);
        }
    }
}
