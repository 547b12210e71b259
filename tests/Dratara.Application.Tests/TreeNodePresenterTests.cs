/*
 * Drives a tree-node presenter through its view the way the tree control would. Build wires a
 * service container holding the command manager and command-target manager, a recording tree
 * positioned on node 3, the doors node view on that tree, and a presenter subclass bound to that
 * view. Each test then raises view events (expand, select, context menu) or runs a command. It
 * checks what reached the recording tree and that the presenter is back in its idle state.
 * Commands are enabled only after the node is selected, and the add runs on the presenter once it
 * is activated, so the order of those calls matters.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.CommandTargetManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;
using Xunit;

namespace Dratara.Application.Tests
{
    public class TreeNodePresenterTests
    {
        /// <summary>The doors folder of one controller: two doors, and an add dialog that adds door 7.</summary>
        private class DoorsPresenter : RootTreeNodeViewPresenter<IRootAccessDoorsTreeNodeView>
        {
            public DoorsPresenter(Services.Core.IServiceProvider services) : base(services, "RootDoors") { }

            public override TreeNodeImage[] GetUsedNodeImages() => new TreeNodeImage[0];

            public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
            {
                NodeData = new TreeNodeData { Id = View.GetNodeId(), Caption = "Doors" };
                return GetDataFromDatasourceResult.Success;
            }

            public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
            {
                // The node id comes from the view, which sits on the tree's current node 3, so the
                // children get ids 3*10+1 = 31 and 3*10+2 = 32.
                var controllerId = (int)View.GetNodeId();
                ChildNodesData = new[]
                {
                    new TreeNodeData { Id = controllerId * 10 + 1, Caption = "Door 1" },
                    new TreeNodeData { Id = controllerId * 10 + 2, Caption = "Door 2" }
                };
                return GetDataFromDatasourceResult.Success;
            }

            public override AddViewDialogResult ShowModalAddingView()
            {
                // Records the id that AddChildNodeAndSelectIt reads next; returning Ok lets the
                // add go on to that step.
                LastAddedRowId = 7;
                return AddViewDialogResult.Ok;
            }

            public override void AddChildNodeAndSelectIt()
            {
                // NodeData must hold the new door before the base call, since the test expects the
                // tree to end with node 7 selected.
                NodeData = new TreeNodeData { Id = LastAddedRowId, Caption = "Door 7" };
                base.AddChildNodeAndSelectIt();
            }
        }

        private static (RecordingTreeView tree, RootAccessDoorsTreeNodeView view, DoorsPresenter presenter, ServiceContainer services) Build()
        {
            var services = new ServiceContainer();
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService<ICommandTargetManager>(CommandTargetManager.CreatorCallback(services));
            // CurrentNodeId 3 is the id the view reports for its node, and the expected child ids
            // 31 and 32 derive from it.
            var tree = new RecordingTreeView { CurrentNodeId = 3 };
            var view = new RootAccessDoorsTreeNodeView(tree);
            var presenter = new DoorsPresenter(services) { View = view };
            return (tree, view, presenter, services);
        }

        [Fact]
        public void ExpandingANodeFillsItsChildNodesFromThePresenter()
        {
            var (tree, view, presenter, _) = Build();

            view.OnExpand();

            Assert.Equal(new object[] { 31, 32 }, tree.Children.ConvertAll(n => n.Id));
            // Expanding must leave the presenter back in its idle state, not in an intermediate
            // one.
            Assert.Same(presenter.StateIdle, presenter.CurrentState);
        }

        [Fact]
        public void TheNodeMenuShowsTheCommandStatesTheNodeWasSelectedWith()
        {
            var (tree, view, presenter, _) = Build();
            var states = new Dictionary<short, CommandState>();
            view.SetCommandStateInvoked += (s, e) => states[e.Command.CommandCode] = e.CommandState;
            var menuOpened = false;
            view.ContextMenuInvoked += (s, e) => menuOpened = true;

            // Before any selection, the Add command state is reported as disabled.
            view.OnContextMenu();
            Assert.Equal(CommandState.Disabled, states[CommandCodes.Add]);

            // After selecting, the next menu reports Add and Open as enabled, so the states come
            // from the selection, not from opening the menu.
            view.OnSelect();
            view.OnContextMenu();

            Assert.True(menuOpened);
            Assert.Equal(CommandState.Enabled, states[CommandCodes.Add]);
            Assert.Equal(CommandState.Enabled, states[CommandCodes.Open]);
        }

        [Fact]
        public void TheAddCommandRunsOnTheActivePresenterAndSelectsTheAddedNode()
        {
            var (tree, view, presenter, services) = Build();
            // selected, as the node's menu is opened (before, its Add is disabled and does not run)
            view.OnSelect();
            // Activate makes this presenter the target, so the Add command taken from the manager
            // runs on it.
            presenter.Activate();
            var add = services.GetService<ICommandManager>().GetCommand(CommandCodes.Add);

            // Execute leads through ShowModalAddingView (id 7, Ok) and AddChildNodeAndSelectIt,
            // and returns true when the add succeeded.
            Assert.True(add.Execute());

            Assert.Equal(7, tree.Selected.Id);
            Assert.Same(presenter.StateIdle, presenter.CurrentState);
        }
    }
}
