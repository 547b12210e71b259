/*
 * Edits a directory service terminal: the view's fields are copied onto the entity, and the
 * changed copy is saved through the proxy service's Update together with the original. Switching
 * SSL suggests the matching default LDAP port. The connect event tests the values typed so far
 * without saving them. TryConnection is also called by the container list and container select
 * presenters, so its messages appear there too.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.DirectoryServices;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a directory service terminal: its LDAP server, account and import interval; the connection can be
    /// tried with the values entered.
    /// </summary>
    [ViewPresenter]
    public class DirectoryServiceVirtualTerminalEditViewPresenter : EntityEditViewPresenter<IDirectoryServiceVirtualTerminalEditView, DirectoryServiceVirtualTerminal>,
        IDirectoryServiceVirtualTerminalEditViewPresenter, IDirectoryServiceVirtualTerminalEditViewEvents
    {
        /// <summary>The LDAP ports, plain and over SSL.</summary>
        internal const int LdapPort = 389, LdapSslPort = 636;

        public DirectoryServiceVirtualTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DirectoryServiceVirtualTerminal;

        private IDirectoryServiceVirtualTerminalProxyService Terminals => Services.Data<IDirectoryServiceVirtualTerminalProxyService>();

        protected override DirectoryServiceVirtualTerminal GetEntity(int id) => Terminals.GetById(id);

        protected override void FillControls(DirectoryServiceVirtualTerminal entity) => DialogView.FillControls(entity);

        /// <summary>
        /// Nine fields are copied; ID and every field not listed keep the values the entity already
        /// had, which for a new terminal are its defaults.
        /// </summary>
        protected override void ReadControls(DirectoryServiceVirtualTerminal entity)
        {
            var view = DialogView;
            entity.Name = view.DirectoryServiceVirtualTerminalName;
            entity.Description = view.Description;
            entity.Disable = view.Disable;
            entity.Hostname = view.Hostname;
            entity.Ssl = view.Ssl;
            entity.Port = view.Port;
            entity.Login = view.Login;
            entity.Password = view.Password;
            entity.IntervalTime = view.IntervalTime;
        }

        /// <summary>
        /// Both copies and clientWins are passed unchanged to the service.
        /// </summary>
        protected override void UpdateEntity(DirectoryServiceVirtualTerminal original, DirectoryServiceVirtualTerminal modified, bool clientWins) => Terminals.Update(original, modified, clientWins);

        public void OnConnectDirectoryServices()
        {
            // A new terminal filled from the controls lets the test use unsaved values while the
            // edited entity stays untouched.
            var terminal = new DirectoryServiceVirtualTerminal();
            ReadControls(terminal);
            TryConnection(ViewLoader, terminal);
        }

        public void OnChangedSsl()
        {
            // Ticking SSL suggests port 636, and clearing it suggests 389.
            DialogView.ChangeDefaultPort(DialogView.Ssl ? LdapSslPort : LdapPort);
        }

        /// <summary>Logs in to the terminal's directory server and shows whether that worked (the server's name, or why not).</summary>
        internal static void TryConnection(IViewLoader viewLoader, DirectoryServiceVirtualTerminal terminal)
        {
            Tuple<bool, string> result;
            try
            {
                // The account is checked against the server through the factory's ActiveDirectory
                // provider, and the call returns a success flag with a message.
                result = new DirectoryServiceFactory().Create(DirectoryServiceProvider.ActiveDirectory, terminal.Hostname, terminal.Ssl, terminal.Port,
                    terminal.Login, terminal.Password).ValidateCredentialsWithMessage();
            }
            catch (Exception e)
            {
                // Any exception while connecting becomes a failed result carrying the exception's
                // message, so callers get a message box instead of an exception.
                result = Tuple.Create(false, e.Message);
            }
            if (result.Item1)
            {
                // On success an empty message is replaced by the host name; with a null view
                // loader nothing is shown in either case.
                viewLoader?.ShowInfo(string.IsNullOrEmpty(result.Item2) ? terminal.Hostname : result.Item2, StandardMessageBoxTitles.Information);
            }
            else
            {
                viewLoader?.ShowError(result.Item2, StandardMessageBoxTitles.Error);
            }
        }
    }
}
