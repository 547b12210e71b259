/*
 * Checks which commands a port master group node offers, using a fake server. The fake answers
 * GetById with group 4 and the current operator with a fixed operator, and throws on anything
 * else. The command manager and command target manager are registered from their creator
 * callbacks. The test records each state the view is told to set, keyed by command code. After
 * select, context menu and activation, Open, Edit and Delete must be the only commands given a
 * state, with Edit enabled, and Add must not execute.
 */
using System.Collections.Generic;
using Castle.DynamicProxy;
using Dratara.Application;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.CommandTargetManager;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Tests;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Application.Presenters.TreeView.Tests
{
    public class PortMasterGroupNodeTests
    {
        /// <summary>The server's port master group 4 and the app's logged-in operator.</summary>
        private class Server : IServerProxy, IInterceptor
        {
            /// <summary>
            /// A fresh ProxyGenerator per call; every proxy routes its calls to this instance's
            /// Intercept.
            /// </summary>
            public T GetService<T>() => (T)new ProxyGenerator().CreateInterfaceProxyWithoutTarget(typeof(T), this);

            public void Intercept(IInvocation invocation)
            {
                switch (invocation.Method.Name)
                {
                    case "GetById": invocation.ReturnValue = new PortMasterGroup { ID = 4, Name = "Lobby" }; break;
                    case "get_CurrentOperator": invocation.ReturnValue = new Operator { ID = 1, Name = "admin" }; break;
                    default: throw new System.NotSupportedException(invocation.Method.Name);
                }
            }
        }

        [Fact]
        public void A_port_master_group_node_shows_open_edit_and_delete_and_leaves_add_to_its_folder()
        {
            var server = new Server();
            var services = new ServiceContainer();
            services.AddService<IServerProxy>(server);
            services.AddService<IApp>(server.GetService<IApp>());
            services.AddService<ISystemImageService>(new VisoImageService(new LookAndFeelService()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService<ICommandTargetManager>(CommandTargetManager.CreatorCallback(services));
            // CurrentNodeId 4 matches the ID of the group the fake returns.
            var view = new PortMasterGroupTreeNodeView(new RecordingTreeView { CurrentNodeId = 4 });
            var menu = new Dictionary<short, CommandState>();
            // A later state for the same code overwrites the earlier one, so the dictionary keeps
            // the last state set for each command.
            view.SetCommandStateInvoked += (s, e) => menu[e.Command.CommandCode] = e.CommandState;
            var presenter = new PortMasterGroupTreeNodeViewPresenter(services, null) { View = view };

            view.OnSelect();
            view.OnContextMenu();
            presenter.Activate();

            // The keys are compared as a sequence, so the three commands must first be set in the
            // order Open, Edit, Delete.
            Assert.Equal(new[] { CommandCodes.Open, CommandCodes.Edit, CommandCodes.Delete }, menu.Keys);
            Assert.Equal(CommandState.Enabled, menu[CommandCodes.Edit]);
            // Execute returning false means Add did not run while this node was active.
            Assert.False(services.GetService<ICommandManager>().GetCommand(CommandCodes.Add).Execute());
        }
    }
}
