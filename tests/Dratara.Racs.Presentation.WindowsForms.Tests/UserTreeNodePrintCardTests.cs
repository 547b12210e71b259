/*
 * Builds a service container around the fixture's server proxy, logs an operator in, and binds a
 * person's tree node and a visitor's tree node to their presenters. Each node's context menu is
 * opened while a SetCommandStateInvoked handler keeps the state reported for that node's print
 * card command code, and both states must be Enabled. Invoking the print card command on each node
 * must reach the loader's LoadDialog with that user's ID, the person's first.
 */
using System.Collections.Generic;
using Castle.DynamicProxy;
using Dratara.Application;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Tests;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>A person's and a visitor's tree node offer Print card on their menu, which opens the card template choice for that user.</summary>
    public class UserTreeNodePrintCardTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>The program's loader, which notes the users the card template choice is shown for instead of showing it.</summary>
        private class DialogsLoader : ViewLoader
        {
            /// <summary>
            /// Holds the IDs carried by each requested dialog, in call order. LoadDialog casts
            /// every presenter's parameters to CardTemplateSelectViewParameters, so a dialog with
            /// other parameters throws InvalidCastException.
            /// </summary>
            public readonly List<int> CardsOf = new List<int>();

            /// <summary>
            /// Sets the base loader's Services so that dialogs loaded through it resolve against
            /// the test's container.
            /// </summary>
            public DialogsLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }

            public override void LoadDialog(IBaseViewPresenter viewPresenter) =>
                CardsOf.Add(((Racs.Application.Presenters.StandardView.Common.CardTemplateSelectViewParameters)viewPresenter.ViewParameters).Id);
        }

        private class LoggedIn : IInterceptor
        {
            /// <summary>
            /// The same instance is logged into the server proxy and returned by the IApp proxy's
            /// CurrentOperator getter.
            /// </summary>
            public static readonly Operator Operator = new Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                // Every IApp member except the CurrentOperator getter returns null.
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly AutomationScreensFixture _fixture;

        public UserTreeNodePrintCardTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void A_persons_and_a_visitors_node_enable_print_card_which_opens_the_card_template_choice_for_the_user()
        {
            var person = _fixture.Store(new AccessUserPerson { Name = "Card Holder" });
            var visitor = _fixture.Store(new AccessUserVisitor { Name = "Card Guest" });
            var services = new ServiceContainer();
            services.AddService(_fixture.ServerProxy);
            _fixture.ServerProxy.GetService<IAuthorizationService>().Login(LoggedIn.Operator);
            // IApp has no implementation here: Castle builds an interface proxy without a target,
            // and all its calls go to the LoggedIn interceptor.
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            var loader = new DialogsLoader(services);
            services.AddService<IViewLoader>(loader);
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));

            // Each node gets its own RecordingTreeView whose CurrentNodeId is the stored user's
            // ID, which is the ID later expected in the dialog parameters.
            var personNode = new AccessUserPersonTreeNodeView(new RecordingTreeView { CurrentNodeId = person.ID });
            new AccessUserPersonTreeNodeViewPresenter(services, null) { View = personNode };
            var visitorNode = new AccessUserVisitorTreeNodeView(new RecordingTreeView { CurrentNodeId = visitor.ID });
            new AccessUserVisitorTreeNodeViewPresenter(services, null) { View = visitorNode };
            // the print card command of each node, as the tree's menu reads it (the person's under its own code)
            var states = new Dictionary<BaseTreeNodeView, CommandState>();
            // Pairs each node with the command code its menu uses for print card: the person's
            // node uses the literal 2141, the visitor's uses SystemCommands.PrintUserCard.
            foreach (var (node, code) in new[] { ((BaseTreeNodeView)personNode, (short)2141), (visitorNode, SystemCommands.PrintUserCard) })
            {
                // The handler is subscribed before OnContextMenu so that states set while the menu
                // is built are seen. A later state for the same code overwrites an earlier one.
                node.SetCommandStateInvoked += (s, e) =>
                {
                    if (e.Command.CommandCode == code)
                    {
                        states[node] = e.CommandState;
                    }
                };
                node.OnContextMenu();
            }

            // An entry is missing when a node never reported its print card command, and the
            // indexer then throws KeyNotFoundException.
            Assert.Equal(CommandState.Enabled, states[personNode]);
            Assert.Equal(CommandState.Enabled, states[visitorNode]);
            personNode.OnShowCardTemplateSelectViewCommand();
            visitorNode.OnShowCardTemplateSelectViewCommand();
            // The order matters: the person's command runs first, so its ID must come first.
            Assert.Equal(new[] { person.ID, visitor.ID }, loader.CardsOf);
        }
    }
}
