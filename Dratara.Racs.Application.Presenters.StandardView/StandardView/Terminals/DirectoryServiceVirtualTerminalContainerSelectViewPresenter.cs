/*
 * Shows a tree of a terminal's directory and returns the container the operator picks. Select
 * builds the presenter with the terminal and domain, shows it, and then reads SelectedContainer.
 * InsertEntity sets SelectedContainer once OK reads the focused node through ReadEntity.
 * FillDefaults loads the domain's top-level objects, and OnBeforeExpand loads a node's children on
 * demand. Each read opens a new directory connection with the terminal's stored host, port, SSL
 * flag and account, and Domains supplies the domain names a caller can pass to Select.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.DirectoryServices;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Chooses a container (an organizational unit, container or group) of a domain of a directory service terminal's
    /// directory: the domain's objects, each node's children read as it expands; OK gives the focused one.
    /// </summary>
    [ViewPresenter]
    public class DirectoryServiceVirtualTerminalContainerSelectViewPresenter : EntityAddViewPresenter<IDirectoryServiceVirtualTerminalContainerSelectView, DirectoryServiceObject>,
        IDirectoryServiceVirtualTerminalContainerSelectViewEvents
    {
        /// <summary>
        /// These are set only by Select; the tree reads and the connection test use them, so a
        /// presenter made any other way has neither.
        /// </summary>
        private DirectoryServiceVirtualTerminal _terminal;
        private string _domain;

        public DirectoryServiceVirtualTerminalContainerSelectViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DirectoryServiceVirtualTerminal;

        /// <summary>The container chosen (null until OK).</summary>
        public DirectoryServiceObject SelectedContainer { get; private set; }

        /// <summary>The container chosen in the dialog from the terminal's domain, or null.</summary>
        internal static DirectoryServiceObject Select(IServiceProvider services, DirectoryServiceVirtualTerminal terminal, string domain, IBaseView parentView)
        {
            // A null domain falls back to the terminal's own domain. A null terminal gives a null
            // domain and an AddViewParameters Id of 0.
            var presenter = new DirectoryServiceVirtualTerminalContainerSelectViewPresenter(services, null) { _terminal = terminal, _domain = domain ?? terminal?.DomainName };
            presenter.ShowDialog(result => { }, new AddViewParameters { Id = terminal?.ID ?? 0 }, parentView);
            // This is null unless OK reached InsertEntity.
            return presenter.SelectedContainer;
        }

        /// <summary>The domains of the terminal's directory (its own domain when the directory cannot be read).</summary>
        internal static IList<string> Domains(DirectoryServiceVirtualTerminal terminal)
        {
            try
            {
                // Any failure, including a null terminal that makes Directory throw, falls to the
                // catch.
                return Directory(terminal).GetForest().Domains;
            }
            catch (System.Exception)
            {
                // For example, a terminal with an empty DomainName whose server cannot be read
                // yields an empty list.
                return string.IsNullOrEmpty(terminal?.DomainName) ? new List<string>() : new List<string> { terminal.DomainName };
            }
        }

        /// <summary>
        /// Each call creates a new directory service object, so nothing is kept between reads.
        /// </summary>
        private static IDirectoryService Directory(DirectoryServiceVirtualTerminal terminal) =>
            new DirectoryServiceFactory().Create(DirectoryServiceProvider.ActiveDirectory, terminal.Hostname, terminal.Ssl, terminal.Port, terminal.Login, terminal.Password);

        protected override void FillDefaults()
        {
            // With no domain the tree stays empty.
            if (!string.IsNullOrEmpty(_domain))
            {
                DialogView.FillContainers(Directory(_terminal).GetOneLevelDomainObjects(_domain));
            }
        }

        protected override DirectoryServiceObject ReadEntity() => DialogView.GetSelectedContainer();

        /// <summary>
        /// Nothing is written to storage; the entity is only kept for Select, and 0 is returned to
        /// the base as its id.
        /// </summary>
        protected override int InsertEntity(DirectoryServiceObject entity)
        {
            SelectedContainer = entity;
            return 0;
        }

        public override void OnTestCommand()
        {
            DirectoryServiceVirtualTerminalEditViewPresenter.TryConnection(ViewLoader, _terminal);
        }

        /// <summary>
        /// This is called with a node's distinguished name before the node opens, and that node's
        /// one level of children is added to the tree.
        /// </summary>
        public void OnBeforeExpand(string distinguishedName)
        {
            DialogView.FillContainers(Directory(_terminal).GetOneLevelDirectoryServiceObjects(distinguishedName));
        }
    }
}
